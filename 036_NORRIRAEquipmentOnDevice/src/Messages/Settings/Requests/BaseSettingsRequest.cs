/*
 * Base for settings requests: it fixes the service id to the Settings service, so subclasses
 * supply only context, operation and payload length.
 */
#region Using Directives

using NORRIRA.IdentityRepository;

#endregion

namespace NORRIRA.Equipment.OnDevice.Messages.Settings.Requests
{
    [System.Serializable]
    [System.CLSCompliant(false)]
    public abstract class BaseSettingsRequest : BaseRequest
    {
        #region Ctor.

        /// <summary>
        /// For requests without fields; it forwards a payload length of 0.
        /// </summary>
        protected BaseSettingsRequest(ushort contextId, ushort operation)
            : this(contextId, operation, 0)
        {
        }

        /// <summary>
        /// Constructor for abstract base class.
        /// </summary>
        protected BaseSettingsRequest(ushort contextId, ushort operation, ushort payloadLength)
            : base((ushort) NORRIRA.Decoder.Messages.OnDeviceGeneral.ServiceId.Settings, contextId, operation, payloadLength)
        {
        }

        #endregion
    }
}
