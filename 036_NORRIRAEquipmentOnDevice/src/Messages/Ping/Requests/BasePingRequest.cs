/*
 * Pins service 24 for ping requests; it offers only a constructor taking an explicit payload
 * length.
 */
using System;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Equipment.OnDevice.Messages.Ping.Requests
{
  [Serializable]
  [CLSCompliant(false)]
  public abstract class BasePingRequest : BaseRequest
  {
    protected BasePingRequest(ushort contextId, ushort operation, ushort payloadLength) : base(24, contextId, operation, payloadLength)
    {
    }
  }
}
