/*
 * Exposes a single parameterless Execute call with no return value.
 */
namespace Sydadex.Base.Interfaces
{
    public interface IMsgFidActivityExecutor
    {
        void Execute();
    }
}
