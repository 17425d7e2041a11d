/*
 * Filters expose their condition text by overriding ToString.
 */
namespace Sydadex.Base.Interfaces
{
    public interface IListFilter
    {
        string ToString();
    }
}
