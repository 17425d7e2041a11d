/*
 * Describes one supplier payment scheme as data only: code, description, payment type, a note, and
 * default, built-in and credit-note flags.
 */
namespace Sydadex.Base.Objects.Contabilita
{
    public class FornSchemaPag : BaseObject
    {
        public string Codice { get; set; } = string.Empty;
        public string Descrizione { get; set; } = string.Empty;
        /// <summary>
        /// Supplier schemes start as Contanti, unlike ClienteFattSchemaPag, which starts as
        /// SconosciutoAltro.
        /// </summary>
        public Enumerati.PagamentiBase_Tipo CodTipoPagamento { get; set; } = Enumerati.PagamentiBase_Tipo.Contanti;
        public bool FLDefault { get; set; }
        public bool FLBuildin { get; set; }
        public string Nota { get; set; } = string.Empty;
        public bool FLNotaCredito { get; set; }
        public object TimeStampCol { get; set; }

        public int IDSchemaPagForn { get; set; } = -1;

        public FornSchemaPag() { }

    }
}
