namespace Sydadex.Shared
{
    public static class extStringhe
    {
        /// <summary>
        /// Restituisce il testo come pattern di una condizione LIKE: ogni '*' diventa '%', e un
        /// testo senza '*' viene cercato come contenuto ('%testo%'); gli apici vengono raddoppiati.
        /// </summary>
        public static string ToSqlLikeFormat(this string s)
        {
            return s.Contains("*") ? s.Replace("*", "%").Replace("'", "''") : "%" + s.Replace("'", "''") + "%";
        }
    }
}
