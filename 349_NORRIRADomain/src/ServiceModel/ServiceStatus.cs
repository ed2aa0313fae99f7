using System;
using NORRIRA.Core.Serialization;
namespace NORRIRA.Domain.ServiceModel
{
    /// <summary>
    /// The status of a completed <see cref="IService"/>.
    /// </summary>
    [Serializable]
    [Surrogate(typeof(ServiceStatusSurrogate))]
    public enum ServiceStatus
    {
        /// <summary>
        /// No action occured.
        /// </summary>
        None,
        /// <summary>
        /// An error occured.
        /// </summary>
        Error,
        /// <summary>
        /// The action was executed succesfully.
        /// </summary>
        Executed,
        /// <summary>
        /// The service was user stopped.
        /// </summary>
        UserStopped,
        /// <summary>
        /// The service was stopped due to a completed duration criteria.
        /// </summary>
        DurationStopped,
        /// <summary>
        /// The service was stopped due event criteria.
        /// </summary>
        EventStopped,
        /// <summary>
        /// Action is not applicable for any repsonce.
        /// </summary>
        NotApplicable,
        /// <summary>
        /// The service was stopped due to service provider restart.
        /// </summary>
        ServiceProviderRestartStopped,
        /// <summary>
        /// The service was stopped due to application close.
        /// </summary>
        ApplicationRestartStopped,
        // The service is executing; ServiceEventArgs reports it as running.
        Running,
        Canceled,
        CanStartFailed,
        // Phases a service passes through while it runs (service control tracks them).
        Initialized,
        Fetched,
        Prepared,
        AcquireProcessResource,
        ExecuteProcess,
        ProcessResult,
        ReleaseProcessResource,
        NotSet = None,
        // The name the data refinement composers (028) give a service that completed (guess).
        Successful = Executed,
        Undefined = None,
        Unknown = None,
        // The result names service control reads.
        Succeeded = Executed,
        Failed = Error,
        CompletedSuccessfully = Executed,
        Completed = Error,
        CanceledDueFailedValidation = CanStartFailed,
        // The refinement utilities' (107) status of a dial or answer end event whose data holds none.
        Unavailable = None,
        // The status the equipment navigator (075) gives a session whose task failed (a guess: an error).
        Aborted = Error,
        // The name 150's pinpoint service reads a started service's success by.
        Success = Executed,
        // Names that 352 RefinementQualcomm uses (aliases of the member they name, else new numbers; guesses).
        FailWithErrorCause = 19,
        Failure = 20,
        // Names that 243 RefinementData uses (aliases of the status they name; a missing stop trigger is a status of its
        // own; guesses).
        EndOk = Executed,
        Ok = Executed,
        Cancelled = Canceled,
        MissingStopTrigger = 21,
        // Names that 069 RefinementOnDevice uses (aliases of the member they name, else new numbers; guesses).
        UserStop = UserStopped,
        Timeout = 22,
    }
}
