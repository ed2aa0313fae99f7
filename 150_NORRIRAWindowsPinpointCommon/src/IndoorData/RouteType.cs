namespace NORRIRA.Windows.Pinpoint.Common.IndoorData
{
    // The type of a route.
    public enum RouteType
    {
        // A planned route consisting of (only) layout plans and a route.
        Planned,

        // A planned route consisting of (only) layout plans.
        NoRoute,

        // Other names the menu (149) and the recording service use (guesses): a route walked along its waypoints
        // (Path, Navigation) is a planned one; a calibration run, pinpointed freely, has no route.
        Path = Planned,
        Navigation = Planned,
        Calibration = NoRoute
    }
}
