namespace NORRIRA.RouteDiary.MapSnapshot
{
    /// <summary>
    /// A point of a track drawn on a map snapshot, in decimal degrees.
    /// </summary>
    public interface ILocation
    {
        double Latitude { get; }

        double Longitude { get; }
    }
}
