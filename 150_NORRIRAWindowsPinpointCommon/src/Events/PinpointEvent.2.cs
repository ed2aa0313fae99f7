namespace NORRIRA.Windows.Pinpoint.Common.Events
{
    public enum PinpointEventSelectionChangeReason { NotApplicable, Application, Navigation, Commit }

    /// <summary>
    /// Starting and Stopping are last, so earlier members keep their values, e.g. Commit = 2.
    /// </summary>
    public enum PinpointEventType { Started, Stopped, Commit, SelectedWaypointChanged, Starting, Stopping }
}
