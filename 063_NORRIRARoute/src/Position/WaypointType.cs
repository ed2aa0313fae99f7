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
        // The names 138's planned-route validator uses for a GPX file's waypoint route and its track.
        GpxWaypoint = Route,
        GpxTrack = Track,
    }
}
