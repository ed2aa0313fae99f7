using System;

namespace NORRIRA.Mediator.Facade
{
    /// <summary>
    /// Designates the events that get triggered when the device changes
    /// </summary>
    [Serializable]
    public enum EventType
    {
        /// <summary>
        /// Device is attached
        /// </summary>
        Attached,
        /// <summary>
        /// Device is detached
        /// </summary>
        Detached,
        /// <summary>
        /// No event occured
        /// </summary>
        None
    }
}
