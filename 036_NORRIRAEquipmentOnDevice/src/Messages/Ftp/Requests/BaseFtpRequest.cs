/*
 * Pins service 11 for FTP requests; the two-argument constructor chains with payload length 0, and
 * subclasses with fields pass their own length.
 */
using System;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Equipment.OnDevice.Messages.Ftp.Requests
{
  [Serializable]
  [CLSCompliant(false)]
  public abstract class BaseFtpRequest : BaseRequest
  {
    protected BaseFtpRequest(ushort contextId, ushort operation) : this(contextId, operation, 0)
    {
    }

    protected BaseFtpRequest(ushort contextId, ushort operation, ushort payloadLength) : base(11, contextId, operation, payloadLength)
    {
    }
  }
}
