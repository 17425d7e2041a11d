namespace Sydadex.Shared.DateFunction
{
    /// <summary>
    /// Days of the week of a store (PuntoVendita); no day is named by the library.
    /// </summary>
    public enum WeekDays
    {
        Nothing = 0,
    }
}
