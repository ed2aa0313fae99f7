using NORRIRA.Core;
using NORRIRA.Decoder.Messages.OnDeviceGeneral;

namespace NORRIRA.Equipment.OnDevice.State
{
    /// <summary>
    /// Base class for the state of a service context on a channel.
    /// </summary>
    internal abstract class BaseState : IDisposableImpl
    {
        #region CTor

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="serviceId">Service ID of the service state</param>
        /// <param name="contextId">Context ID of the service state</param>
        /// <param name="channel">The channel this state belongs to</param>
        protected BaseState(ServiceId serviceId, ContextId contextId, IOnDeviceChannel channel)
        {
            ServiceId = serviceId;
            ContextId = contextId;
            Channel = channel;
        }

        #endregion

        #region Properties

        /// <summary>
        /// The service this state belongs to.
        /// </summary>
        internal ServiceId ServiceId { get; private set; }

        /// <summary>
        /// The context this state belongs to.
        /// </summary>
        internal ContextId ContextId { get; private set; }

        /// <summary>
        /// The channel this state belongs to.
        /// </summary>
        protected IOnDeviceChannel Channel { get; private set; }

        #endregion

        #region Protected methods

        /// <summary>
        /// Method called when the object is disposed of.
        /// </summary>
        /// <param name="disposing">true if objects should be disposed of, false otherwise.</param>
        protected override void OnDispose(bool disposing)
        {
            if (disposing)
            {
                Channel = null;
            }
        }

        #endregion
    }
}
