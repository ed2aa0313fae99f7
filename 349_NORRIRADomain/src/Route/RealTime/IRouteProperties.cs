/*
 * Supplies tags as a string array, while IContent exposes tags as one string.
 */
namespace NORRIRA.Domain.Route.RealTime
{
    public interface IRouteProperties
    {
        string[] GetTags();
    }
}
