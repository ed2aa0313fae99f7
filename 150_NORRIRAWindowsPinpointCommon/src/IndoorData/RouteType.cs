namespace NORRIRA.Windows.Pinpoint.Common.IndoorData
{
    // The type of a route.
    public enum RouteType
    {
        // A planned route consisting of (only) layout plans and a route.
        Planned,

        // A planned route consisting of (only) layout plans.
        NoRoute
    }
}
