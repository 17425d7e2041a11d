using Newtonsoft.Json;

namespace Sydadex.Shared.JSon
{
    /// <summary>
    /// Serializzazione JSON degli oggetti, tramite Newtonsoft.Json
    /// </summary>
    public static class extJSon
    {
        // Le collezioni lette dal testo sostituiscono quelle create dal costruttore, così un
        // oggetto che espone la stessa lista in due forme (testo e lista) non la raddoppia.
        private static readonly JsonSerializerSettings _impostazioniLettura = new JsonSerializerSettings { ObjectCreationHandling = ObjectCreationHandling.Replace };

        /// <summary>
        /// Restituisce l'oggetto in formato JSon; i membri sono quelli del tipo reale dell'oggetto
        /// </summary>
        public static string JSONSerialize<T>(T obj)
        {
            return JsonConvert.SerializeObject(obj);
        }

        /// <summary>
        /// Ricostruisce l'oggetto dal testo JSon; un testo vuoto restituisce il valore di default
        /// </summary>
        public static T JSONDeserialize<T>(string json)
        {
            return JsonConvert.DeserializeObject<T>(json, _impostazioniLettura);
        }
    }

    /// <summary>
    /// Serializzazione JSON veloce: usa la stessa serializzazione di extJSon
    /// </summary>
    public static class extFastJSon
    {
        public static string FastJSONSerialize<T>(T obj)
        {
            return extJSon.JSONSerialize(obj);
        }

        public static T FastJSONDeserialize<T>(string json)
        {
            return extJSon.JSONDeserialize<T>(json);
        }
    }
}
