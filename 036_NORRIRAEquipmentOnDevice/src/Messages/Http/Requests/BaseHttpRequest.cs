/*
 * Pins service 10 for HTTP requests; the two-argument constructor chains with a payload length of
 * 0, which subclasses carrying fields replace with their own.
 */
using System;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Equipment.OnDevice.Messages.Http.Requests
{
  [Serializable]
  [CLSCompliant(false)]
  public abstract class BaseHttpRequest : BaseRequest
  {
    protected BaseHttpRequest(ushort contextId, ushort operation) : this(contextId, operation, (ushort) 0)
    {
    }

    protected BaseHttpRequest(ushort contextId, ushort operation, ushort payloadLength) : base(10, contextId, operation, payloadLength)
    {
    }
  }
}
