using System.Text;

namespace Sydadex.Base.Objects.Filters
{
    // Parte manuale
    public class DocsTouchUsersListFilter : Sydadex.Base.Interfaces.IListFilter
    {
        public bool? FLAbilitato { get; set; }

        public override string ToString()
        {
            StringBuilder stb = new StringBuilder();

            if (FLAbilitato.HasValue)
            {
                // The bool is formatted by string.Format, so the text is "True" or "False", not 1
                // or 0 as in the other flag filters.
                stb.Append(string.Format("{0}{1} = {2}", (stb.Length == 0 ? string.Empty : " AND "),
                    nameof(this.FLAbilitato), this.FLAbilitato));
            }

            return stb.ToString();
        }
    }
}
