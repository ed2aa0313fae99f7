namespace NORRIRA.Windows.Pinpoint.Common.Events
{
    public enum PinpointEventSelectionChangeReason
    {
        NotApplicable, Application, Navigation, Commit,

        // Other names the menu (149) and map (203) modules use (guesses): a plain selection is the application's, a
        // committed waypoint a commit, stepping forward a navigation; the map animates to a waypoint reached by
        // navigating.
        Selection = Application,
        CommitWaypoint = Commit,
        NavigateForward = Navigation,
        ByMapView = Navigation
    }

    /// <summary>
    /// Starting and Stopping are last, so earlier members keep their values, e.g. Commit = 2.
    /// </summary>
    public enum PinpointEventType
    {
        Started, Stopped, Commit, SelectedWaypointChanged, Starting, Stopping,

        // Events of their own that the menu (149) and map (203) modules publish and read: a start that failed
        // after the pinpoint provider was activated, and another layout plan chosen.
        Terminated,
        PlanSelectionChanged,

        // Other names the menu (149) uses (guesses): the start is published as Started; Stop is published as the
        // stop begins, Saved once the recording is stored; Initializing before the provider is activated.
        Start = Started,
        Stop = Stopping,
        Saved = Stopped,
        Initializing = Starting,
        SelectionChanged = SelectedWaypointChanged
    }
}
