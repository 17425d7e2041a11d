/*
 * Extends RegCassaEOD with the text fields CodRegCassa and Matricola, both starting empty.
 */
namespace Sydadex.Base.Objects.Imports
{
    public class EODNorm : Sydadex.Base.Objects.Anags.RegCassaEOD
    {
        public string CodRegCassa { get; set; } = string.Empty;
        public string Matricola { get; set; } = string.Empty;

        public EODNorm() : base() { }

    }
}
