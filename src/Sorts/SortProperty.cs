/*
 * Pairs one column name with its sort direction; BaseSort keeps a list of these, looks them up by
 * name and writes them in list order.
 */
namespace Sydadex.Base.Objects.Sorts
{
    public class SortProperty
    {
        public string PropertyName { get; set; } = string.Empty;
        public SortDirection Direction { get; set; }

        /// <summary>
        /// Costruttore di classe
        /// </summary>
        /// <param name="PropertyName"></param>
        /// <param name="Direction"></param>
        public SortProperty(string PropertyName, SortDirection Direction)
        {
           this.PropertyName = PropertyName;
           this.Direction = Direction;
        }
    }
}
