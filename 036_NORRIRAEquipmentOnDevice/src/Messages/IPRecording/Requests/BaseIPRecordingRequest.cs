/*
 * Base for IPSniff requests. Both constructors fix the service id to IPSniff, so subclasses supply
 * only the context, the operation and, if they carry data, the payload length.
 */
namespace NORRIRA.Equipment.OnDevice.Messages.IPRecording.Requests
{
    using System;

    using NORRIRA.Core;
    using NORRIRA.DataModel;
    using NORRIRA.IdentityRepository;

    [Serializable]
    [CLSCompliant(false)]
    public abstract class BaseIPRecordingRequest : BaseRequest
    {
        /// <summary>
        /// Requests with no payload use this overload, which passes a payload length of 0.
        /// </summary>
        protected BaseIPRecordingRequest(ushort contextId, ushort operation)
            : this(contextId, operation, 0)
        {
            /* empty */
        }

        protected BaseIPRecordingRequest(ushort contextId, ushort operation, ushort payloadLength)
            : base((ushort)NORRIRA.Decoder.Messages.OnDeviceGeneral.ServiceId.IPSniff, contextId, operation, payloadLength)
        {
            /* empty */
        }
    }
}
