/*
 * One localized text: Testo for Codice in language CodLingua, which starts as NONDEFINITO.
 */
using System;

namespace Sydadex.Base.Objects.Anags
{
    public class LocString : BaseObject
    {
        public Int64 Codice { get; set; }
        public Enumerati.Lingua CodLingua { get; set; } = Enumerati.Lingua.NONDEFINITO;
        public string Testo { get; set; } = string.Empty;

    }
}
