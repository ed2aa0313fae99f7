namespace NORRIRA.ImagePositioning.Common.Events
{
    /// <summary>
    /// Arguments for a <see cref="MapViewChangedEvent"/>.
    /// </summary>
    public class MapViewChangedEventArguments
    {
    }
}
