/*
 * Pins service 15 for diagnostic requests; the two-argument constructor passes a payload length of
 * 0 for requests with no payload fields.
 */
using System;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Equipment.OnDevice.Messages.Diag.Requests
{
  [Serializable]
  [CLSCompliant(false)]
  public abstract class BaseDiagRequest : BaseRequest
  {
    protected BaseDiagRequest(ushort contextId, ushort operation) : this(contextId, operation, 0)
    {
    }

    protected BaseDiagRequest(ushort contextId, ushort operation, ushort payloadLength) : base(15, contextId, operation, payloadLength)
    {
    }
  }
}
