namespace NORRIRA.Route.Position
{
    /// <summary>
    /// Raw is zero, so it is the value of an unassigned WaypointType.
    /// </summary>
    public enum WaypointType
    {
        Raw = 0,
        Route = 1,
        Track = 2,
        // Other names 054's real-time route uses for the waypoint route: the planned route it writes (Plan), and the
        // type whose waypoints go to the route's waypoint route part (Location). Guess: both are Route.
        Plan = Route,
        Location = Route,
    }
}
