/*
 * Record tied to a point of sale through IDPV. CodPV and DescPV are lookup strings that nothing
 * here fills from IDPV, and TimeStampCol starts null.
 */
namespace Sydadex.Base.Objects.Anags
{
    public class HoReCaCentroPrep : BaseObject
    {
        #region "Scalari"

        public int IDHoReCaCentroPrep { get; set; } = -1;
        public int IDPV { get; set; } = -1;
        public string Codice { get; set; } = string.Empty;
        public string Descrizione { get; set; } = string.Empty;

        public object TimeStampCol { get; set; }

        #endregion

        #region "LookUp"

        public string CodPV { get; set; } = string.Empty;
        public string DescPV { get; set; } = string.Empty;


        #endregion
    }
}
