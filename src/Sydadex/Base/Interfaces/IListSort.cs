/*
 * Implementers provide their sort text through ToString.
 */
namespace Sydadex.Base.Interfaces
{
    public interface IListSort
    {
        string ToString();
    }
}
