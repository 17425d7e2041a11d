using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;

namespace Sydadex.Shared
{
    public static class extCollezioni
    {
        /// <summary>
        /// Vero se la collezione è nulla oppure non contiene elementi
        /// </summary>
        public static bool IsNullOrEmpty<T>(this IEnumerable<T> items)
        {
            return items == null || !items.Any();
        }

        /// <summary>
        /// Vero se la collezione contiene almeno un elemento; una collezione nulla restituisce falso
        /// </summary>
        public static bool IsNotNullOrEmpty<T>(this IEnumerable<T> items)
        {
            return !items.IsNullOrEmpty();
        }

        /// <summary>
        /// Converte ogni elemento del vettore in un numero Int64
        /// </summary>
        public static Collection<long> ToInt64Collection(this string[] items)
        {
            return new Collection<long>(items.Select(long.Parse).ToList());
        }
    }
}
