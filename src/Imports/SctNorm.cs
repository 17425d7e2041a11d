/*
 * Adds a Matricola text field to Scontrino.
 */
namespace Sydadex.Base.Objects.Imports
{
    public class SctNorm : Sydadex.Base.Objects.Docs.Scontrino
    {
        public string Matricola { get; set; } = string.Empty;

        public SctNorm() { }
    }
}
