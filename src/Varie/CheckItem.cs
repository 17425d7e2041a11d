using Sydadex.Shared.JSon;

namespace Sydadex.Base.Objects.Varie
{
    /// <summary>
    /// rappresenta un item graficamente interpretabile come check-box
    /// con valori generici
    /// </summary>
    /// <typeparam name="T">tipo di dato utilizzato per il valore</typeparam>
    public class CheckItem<T>
    {
        /// <summary>
        /// valore dell'oggetto
        /// </summary>
        public T Value { get; set; }
        /// <summary>
        /// Descrizione stringa dell'oggetto
        /// </summary>
        public string Description { get; set; }
        /// <summary>
        /// flag di selezione
        /// </summary>
        public bool Selected { get; set; }
        /// <summary>
        /// The JSON form of the item, not its description, so it is not meant for display text.
        /// </summary>
        public override string ToString()
        {
            return extJSon.JSONSerialize<CheckItem<T>>(this);
        }
    }
}
