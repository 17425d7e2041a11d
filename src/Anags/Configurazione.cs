/*
 * Holds one configuration entry keyed by the integer Codice. It has slots for a string, a 64-bit
 * number, binary data and a resolved string form. CodTipo starts as STRING, but nothing here
 * chooses or converts between the slots.
 */
using Sydadex.Shared;
using System;

namespace Sydadex.Base.Objects.Anags
{
    public class Configurazione : BaseObject
    {
        public Enumerati.Configurazione_Tipo CodTipo { get; set; } = Enumerati.Configurazione_Tipo.STRING;
        public int Codice { get; set; } = -1;
        public string Descrizione { get; set; } = string.Empty;
        public string DescrEstesa { get; set; } = string.Empty;
        public string Valore { get; set; } = string.Empty;
        public Int64 ValoreNum { get; set; }
        public byte[] ValoreBinary { get; set; }
        public string ValoreBinaryResolved { get; set; } = string.Empty;
        public object TimeStampCol { get; set; }
    }
}
