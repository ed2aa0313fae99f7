namespace NORRIRA.ImagePositioning.Common.Events
{
    /// <summary>
    /// Arguments for the <see cref="ReferencePointsUpdatedEvent"/>.
    /// </summary>
    public class ReferencePointsUpdatedEventArguments
    {
    }
}
