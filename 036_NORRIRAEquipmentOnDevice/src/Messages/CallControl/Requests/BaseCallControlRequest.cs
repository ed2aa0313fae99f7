/*
 * Pins service 16 for call-control requests; the two-argument constructor chains with a payload
 * length of 0, so only subclasses that pass a length carry a payload.
 */
using System;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages;
using NORRIRA.Decoder.Messages.OnDeviceCallControl;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Equipment.OnDevice.Messages.CallControl.Requests
{
  [Serializable]
  [CLSCompliant(false)]
  public abstract class BaseCallControlRequest : BaseRequest
  {
    protected BaseCallControlRequest(ushort contextId, ushort operation) : this(contextId, operation, 0)
    {
    }

    protected BaseCallControlRequest(ushort contextId, ushort operation, ushort payloadLength) : base(16, contextId, operation, payloadLength)
    {
    }
  }
}
