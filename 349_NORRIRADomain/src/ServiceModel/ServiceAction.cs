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
        RequestData
    }
}
