namespace NORRIRA.RouteFinder.Common
{
    /// <summary>
    /// Common contract of the helpers that search route files (the XML search helper and the route search helper);
    /// the callers use no member of it.
    /// </summary>
    public interface ISearchHelper
    {
    }
}
