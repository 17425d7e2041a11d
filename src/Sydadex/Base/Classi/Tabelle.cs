/*
 * Holds the column names that list filters write into SQL conditions, one static class per table,
 * each constant's value being the column text. Several tables repeat a column (IDArt, IDPV, CodPV,
 * IDClusterPrezzi, IDOffertaPromo), and each class keeps its own copy. Renaming a column in one
 * table therefore means editing only that table's class. These are const, so the strings are
 * compiled into every caller, and changing a value needs those callers rebuilt.
 */
namespace Sydadex.Base.Classi
{
    // Column names of the database tables, as the list filters write them into their SQL
    // conditions: each constant holds the name of its column.

    public static class tabellaAgenti
    {
        public const string Descrizione = "Descrizione";
        public const string IDAgente = "IDAgente";
    }

    public static class tabellaArtCodiciCassa
    {
        public const string IDArtCodCassa = "IDArtCodCassa";
    }

    public static class tabellaArtDiBaVend
    {
        public const string IDArt = "IDArt";
        public const string IDArtDiBaVendComponente = "IDArtDiBaVendComponente";
    }

    public static class tabellaArtFornitori
    {
        public const string IDArtForn = "IDArtForn";
    }

    public static class tabellaArtStoricoLotti
    {
        public const string CodArt = "CodArt";
        public const string CodPV = "CodPV";
        public const string DataScadenza = "DataScadenza";
        public const string IDArt = "IDArt";
        public const string IDLotto = "IDLotto";
        public const string IDPV = "IDPV";
        public const string QtaEntrata = "QtaEntrata";
        public const string QtaUscita = "QtaUscita";
    }

    public static class tabellaArtStoricoPrzAcq
    {
        public const string IDClusterPrezzi = "IDClusterPrezzi";
    }

    public static class tabellaArticoli
    {
        public const string CodPrezzoVend = "CodPrezzoVend";
        public const string CodStato = "CodStato";
        public const string CodStatoAssortimento = "CodStatoAssortimento";
        public const string FLAbilitaGestLotti = "FLAbilitaGestLotti";
        /// <summary>
        /// The constant is named HoReCaCodTipoAr, but its value, the text that reaches the SQL, is
        /// HoReCaCodTipoArt; code must use the name as it stands.
        /// </summary>
        public const string HoReCaCodTipoAr = "HoReCaCodTipoArt";
        public const string IDArt = "IDArt";
        public const string IDClusterPrezzi = "IDClusterPrezzi";
        public const string IDsFornitore = "IDsFornitore";
        public const string IDsPVArtHoReCaAttivo = "IDsPVArtHoReCaAttivo";
    }

    public static class tabellaAssortimentoArt
    {
        public const string IDAssortimentoArt = "IDAssortimentoArt";
    }

    public static class tabellaBanche
    {
        public const string IDContoCorrente = "IDContoCorrente";
    }

    public static class tabellaDocsTouchArtCodiciCassa
    {
        public const string IDArtCodCassa = "IDArtCodCassa";
    }

    public static class tabellaDocsTouchArtPrezziVendCluster
    {
        public const string IDClusterPrezzi = "IDClusterPrezzi";
    }

    public static class tabellaDocsTouchArticoli
    {
        public const string IDArt = "IDArt";
    }

    public static class tabellaImpExcelTestate
    {
        public const string CodTipo = "CodTipo";
        public const string IDImpExcelTestata = "IDImpExcelTestata";
    }

    /// <summary>
    /// IDOffertaPromo here has the same column text that the three tabellaOffertaPromo classes
    /// below declare.
    /// </summary>
    public static class tabellaOffertaPromo
    {
        public const string IDCouponFidTemplate = "IDCouponFidTemplate";
        public const string IDOffertaPromo = "IDOffertaPromo";
        public const string IDOffertaTestata = "IDOffertaTestata";
    }

    public static class tabellaOffertaPromoBenefVal
    {
        public const string IDOffertaPromo = "IDOffertaPromo";
    }

    public static class tabellaOffertaPromoRepsCassa
    {
        public const string CodTipo = "CodTipo";
        public const string IDOffertaPromo = "IDOffertaPromo";
    }

    public static class tabellaOffertaPromoSogliaSpesa
    {
        public const string IDOffertaPromo = "IDOffertaPromo";
    }

    /// <summary>
    /// tabellaPVHoReCaArt and tabellaPVHoReCaArtComposto declare the same three columns, CodPV,
    /// IDArt and IDPV, with identical text. A condition built from either class reads the same, and
    /// which table it targets is not decided here.
    /// </summary>
    public static class tabellaPVHoReCaArt
    {
        public const string CodPV = "CodPV";
        public const string IDArt = "IDArt";
        public const string IDPV = "IDPV";
    }

    public static class tabellaPVHoReCaArtComposto
    {
        public const string CodPV = "CodPV";
        public const string IDArt = "IDArt";
        public const string IDPV = "IDPV";
    }
}
