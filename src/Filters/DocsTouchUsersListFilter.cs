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
                // The flag is written as 1 or 0, as in the other flag filters.
                stb.Append(string.Format("{0}{1} = {2}", (stb.Length == 0 ? string.Empty : " AND "),
                    nameof(this.FLAbilitato), this.FLAbilitato.Value ? 1 : 0));
            }

            return stb.ToString();
        }
    }
}
