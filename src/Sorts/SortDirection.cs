namespace Sydadex.Base.Objects.Sorts
{
    public enum SortDirection
    {
        /// <summary>
        /// None is zero, so it is the default value of a new SortDirection.
        /// </summary>
        None = 0,
        Ascending = 1,
        Descending = 2,
        /// <summary>
        /// Default and Nessuno are the names the sorts use for "no sort": both equal None.
        /// </summary>
        Default = None,
        Nessuno = None,
    }
}
