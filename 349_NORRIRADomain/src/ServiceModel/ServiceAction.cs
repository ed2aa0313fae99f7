using NORRIRA.Core.Serialization;
namespace NORRIRA.Domain.ServiceModel
{
    /// <summary>
    /// Available actions for a <see cref="DataModel.Service"/>.
    /// </summary>
    [Surrogate(typeof(ServiceActionSurrogate))]
    public enum ServiceAction
    {
        /// <summary>
        /// No action is specified.
        /// </summary>
        None = 0,
        /// <summary>
        /// Start action.
        /// </summary>
        Start,
        /// <summary>
        /// Stop action.
        /// </summary>
        Stop,
        /// <summary>
        /// Cancel action.
        /// </summary>
        Cancel,
        /// <summary>
        /// Start service failed
        /// </summary>
        StartFailed,
        // A service asked for data while it ran (the route navigator lists these beside start and stop).
        RequestData,
        // The actions the refinement utilities' (107) session collections tell apart from start and stop: a service
        // going idle, reconfigured, changed and set. Values of their own, after RequestData (guesses).
        Idle = 6,
        Reconfigure = 7,
        Change = 8,
        Set = 9,
        // Names that 311 RefinementShared uses (aliases of the member they name, else new numbers; guesses).
        Activate = 10,
        Deactivate = 11,
        Create = 12,
        Destroy = 13,
        Complete = 14,
        Failed = 15,
        Active = 16,
        Started = 17,
        // Names that 352 RefinementQualcomm uses (aliases of the member they name, else new numbers; guesses).
        Finish = 18,
        Execute = 19,
        // Names that 243 RefinementData uses (aliases of the member they name, else new numbers; guesses).
        Stopped = Stop,
        ServiceStart = Start,
        ServiceStop = Stop,
        Abort = 20, // a value of its own: 069's service error composer tells it apart from Cancel (it stood as Cancel)
        End = Stop,
        Delete = Stop,
        NoPreferredAction = None,
        Releasing = Stop,
        Released = Stop,
        Requested = Start,
        Modify = Reconfigure,
        NotApplicable = Cancel,
        Pause = Idle,
        Ended = Stop,
        Initiate = Start,
        Terminate = Stop,
        Update = Reconfigure,
        // Names that 069 RefinementOnDevice uses (aliases of the member they name, else new numbers; guesses).
        Remove = Destroy,
    }
}
