namespace NORRIRA.RouteFinder.Common
{
    /// <summary>
    /// Stands in for the missing reader of this part's hidden strings: it decodes nothing and hands the hidden
    /// text on as it is (the callers pass an empty text and a number).
    /// </summary>
    public static class ResourceHandlingService
    {
        public static string GetString(string hidden, int key)
        {
            return hidden;
        }
    }
}
