namespace Sydadex.Base.Objects.Filters
{
    /// <summary>
    /// Columns of the transfer rows that DocTrasfMerciTestateListFilter names in its sub-queries.
    /// </summary>
    internal class DocTrasfMerciRighe
    {
        public int IDArt { get; set; } = -1;
        public string CodArt { get; set; } = string.Empty;
        public int IDRepCassa { get; set; } = -1;
        public int CodRepCassa { get; set; } = -1;
    }

    /// <summary>
    /// Columns of the article view that DocTrasfMerciTestateListFilter names in its sub-queries.
    /// </summary>
    internal class Articolo
    {
        public string CodCategoria { get; set; } = string.Empty;
        public string CodClasse { get; set; } = string.Empty;
        public string CodProduttore { get; set; } = string.Empty;
    }
}
