/*
 * Register operator account for one store (IDPV), with a login code and password, an enable flag,
 * permission and report enums, and amount limits for withdrawals, deposits and returns.
 */
namespace Sydadex.Base.Objects.Anags
{
    public class OperatoreRegCassa : BaseObject
    {
        public int IDOperatoreRegCassa { get; set; } = -1;
        public int IDPV { get; set; } = -1;
        public string Codice { get; set; } = string.Empty;
        public string Password { get; set; } = string.Empty;
        public string Descrizione { get; set; } = string.Empty;
        public bool FLAbilitato { get; set; } = true;
        public Enumerati.OperatoreRegCassa_Abilitazioni CodAbilitazioni { get; set; }
        public Enumerati.OperatoreRegCassa_Rapporti CodRapporti { get; set; }
        /// <summary>
        /// Each Max limit starts at 99999999.99 and each Min at 0; nothing in this class checks
        /// that Min stays below Max.
        /// </summary>
        public decimal PrelievoMax { get; set; } = 99999999.99m;
        public decimal PrelievoMin { get; set; }
        public decimal VersamentoMax { get; set; } = 99999999.99m;
        public decimal VersamentoMin { get; set; }
        public decimal ResoMax { get; set; } = 99999999.99m;
        public decimal ResoMin { get; set; }
        public string Nota { get; set; } = string.Empty;
        public object TimeStampCol { get; set; }
    }
}
