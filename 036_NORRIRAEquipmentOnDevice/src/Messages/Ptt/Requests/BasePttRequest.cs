/*
 * Base for the PTT requests: each constructor tags the message with the Ptt service id and passes
 * context, operation and payload length on to BaseRequest.
 */
namespace NORRIRA.Equipment.OnDevice.Messages.Ptt.Requests
{
    using System;

    /// <summary>
    /// See page 95 in PP4.3V153 atc_spec
    /// </summary>
    [Serializable]
    [System.CLSCompliant(false)]
    public abstract class BasePttRequest : BaseRequest
    {
        /// <summary>
        /// Used by requests that have no payload; it passes a length of 0.
        /// </summary>
        protected BasePttRequest(ushort contextId, ushort operation)
            : this(contextId, operation, 0)
        {
        }

        protected BasePttRequest(ushort contextId, ushort operation, ushort payloadLength)
            : base((ushort) NORRIRA.Decoder.Messages.OnDeviceGeneral.ServiceId.Ptt, contextId, operation, payloadLength)
        {
        }
    }
}
