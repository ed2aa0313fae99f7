using System;
using System.Collections.Generic;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Equipment.OnDevice.Messages.Ping.Requests
{
  [Serializable]
  [CLSCompliant(false)]
  public class PingStartRequest : BasePingRequest
  {
    private readonly UShortField remoteAddressLength;
    private readonly ByteArrayField remoteAddress;
    private readonly UIntField packetSize;
    private readonly UIntField intervalTime;
    private readonly UIntField pingCount;
    private readonly UIntField maxResponseTime;
    private readonly ByteField allowFragmentation;

    public override IList<MessageIdentity> ResponseIdentities
    {
      get
      {
        var list = new List<MessageIdentity>();
        list.Add(MessageIdentity.PingStartRqst);
        list.Add(MessageIdentity.PingRes);
        return list;
      }
    }

    private static ushort PayloadLength(string url)
    {
      // Terminated UTF-8 address, its two-byte length, four four-byte settings and the one-byte
      // fragmentation flag; the cast wraps silently above 65535.
      return (ushort) (NullTerminatedUtf8StringSize(url) + 2 + 4 + 4 + 4 + 4 + 1);
    }
  }
}
