namespace NORRIRA.DataModel
{
  /// <summary>
  /// This enumeration defines the state of a given data channel.
  /// </summary>
  public enum ChannelState
  {
    /// <summary>
    /// Values follow declaration order, so add new states only at the end.
    /// </summary>
    None,
    ReadyToActivate,
    Activating,
    Activated,
    ActivationFailed,
    ActiveStateLost,
    Deactivating,
    Deactivated,
    Active,
    Inactive,
    Aborted,
    Failed,
    Unknown,
    // The state the performance counter activator takes, like Active, for a channel that can send.
    ReadyToSend,
    // The state the pinpoint channel takes when activated: it can take positions.
    Available,
    // The states the equipment drivers (NMEA, Dorleren, Location) set of their own.
    Connected,
    Blocked,
    Idle,
    Lost,
    Inoperable,
    Inactivating,
    Inaction,
    // The states the R&S scanner channel sets of its own.
    NotAvailable,
    Disconnected,
    // The state the quality measurement channel (190) sets when it cannot activate.
    Error,
    // The states the DRT scanner channels (213) set of their own: reset on activation, started and stopped.
    RESET,
    Started,
    Stopped,
    // The state the route cache (054) clears itself on, as on Inactive: a channel that failed.
    Fault,
    // The states the PCTEL scanner channels (257) set of their own: uninitialized, ready (active or not), closed,
    // and a fatal error of the scanner.
    Uninitialized,
    Ready,
    ReadyInactive,
    Closed,
    FatalError,
    // The states the phone drivers (Melvovo 178, Datang 347) set of their own.
    Detached,
    Faulted,
    // The equipment navigator (075) reads an active channel that was interrupted as Active | Interrupted (a bit of
    // its own above the other values, a guess).
    Interrupted = 0x100,
    // Another name the NMEA channel (116) uses for Activating: on its first sentences while activating it is Connected.
    Initiated = Activating,
    // Other names the phone drivers (Altair 173, Nokia 220) use for Inactive and None.
    NotActive = Inactive,
    NULL = None,
    // Other names the VIA equipment driver (130) uses for Active, ActivationFailed and Inactive.
    ActiveState = Active,
    ActivateFailed = ActivationFailed,
    NotActivated = Inactive,
    // The states the EMP/MIVOTO phone driver (048) sets of its own (values of their own, below the Interrupted bit).
    Recording = 60,
    Paused,
    Start,
    Starting,
    Stopping,
    Initializing,
    Readying,
    Configured,
    ConnectionStopped,
    Disconnecting,
    FileActive,
    IdleError,
    InformationalActiveState,
    PortError,
    Unexpected,
    AvailableButHasNotProvidedNorriraIdOrBootstrapVersion,
    // The on-device IP sniff channel's (036) states: busy while activated, active (free) again when deactivated
    // (guesses).
    ChannelBusy = Activated,
    ChannelActive = Deactivated,
    // The HiSilicon driver's (244) state of a channel whose agent connection broke (a number of its own; guess).
    Warning = 0x101
  }
}
