/*
 * Declares checking for and adding an Addition slot, each returning a bool.
 */
namespace NORRIRA.Domain.Components
{
    public interface IExternal
    {
        bool HasAddition(Addition addition);

        bool AddAddition(Addition addition);
    }
}
