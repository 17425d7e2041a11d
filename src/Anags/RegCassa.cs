/*
 * Configures one register of a store: the printer model and sub-model, serial settings for the FP
 * device, the TPTouch_ data folder and remote command address and port, and a price cluster link.
 */
namespace Sydadex.Base.Objects.Anags
{
    public class RegCassa : BaseObject
    {
        public int IDRegCassa { get; set; } = -1;
        public int IDPV { get; set; } = -1;
        public string Codice { get; set; } = string.Empty;
        public string Descrizione { get; set; } = string.Empty;
        /// <summary>
        /// Gets an explicit default model, while CodSottoModelloPrinter starts at -1.
        /// </summary>
        public Enumerati.RegCassa_ModelloPrinter CodModelloPrinter { get; set; } = Enumerati.RegCassa_ModelloPrinter.EPSON_FP_2GEN;
        public short CodSottoModelloPrinter { get; set; } = -1;
        public string FP_DeviceName { get; set; } = string.Empty;
        public string FP_ComPort { get; set; } = string.Empty;
        /// <summary>
        /// Serial parameters are raw numbers: the baud rate is an int, and data bits, parity and
        /// stop bits are bytes. All of them are 0 until set.
        /// </summary>
        public int FP_BaudRate { get; set; }
        public byte FP_DataBits { get; set; }
        public byte FP_Parity { get; set; }
        public byte FP_StopBits { get; set; }
        public bool FP_NumTransOnStart { get; set; }
        public string TPTouch_PathCartellaDati { get; set; } = string.Empty;
        public string TPTouch_RemoteCmdAddress { get; set; } = string.Empty;
        public int TPTouch_RemoteCmdPort { get; set; }
        public int IDClusterPrezzi { get; set; } = -1;
        public object TimeStampCol { get; set; }
    }
}
