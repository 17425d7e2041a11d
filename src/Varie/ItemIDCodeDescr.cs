/*
 * A generic triple of an ID, a code and a description, where the caller chooses the ID and code
 * types.
 */
using Sydadex.Shared.JSon;

namespace Sydadex.Base.Objects.Varie
{
    public class ItemIDCodeDescr<IDType, CodiceType>
    {
        public IDType ID { get; set; }
        public CodiceType Codice { get; set; }
        public string Descrizione { get; set; }

    }
}
