/*
 * Builds the ping start request (operation 0x10): the remote address as a UTF-8 null-terminated
 * byte array behind a two-byte length, then packet size, interval, count and maximum response time
 * as four-byte values, and a fragmentation flag byte. Replies are matched against PingStartRqst
 * and PingRes.
 */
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

    // It stood nowhere: written from its caller and the fields above, each field written in order after the header.
    public PingStartRequest(ushort contextId, string remoteAddress, int packetSize, int intervalTime, int pingCount, int maxResponseTime, bool allowFragmentation)
      : base(contextId, 0x10, PayloadLength(remoteAddress))
    {
      var address = Utf8StringToNullTerminatedByteArray(remoteAddress);
      this.remoteAddressLength = new UShortField(this);
      this.remoteAddressLength.Value = (ushort) address.Count;
      this.remoteAddress = new ByteArrayField(address.Count, this);
      this.remoteAddress.Value = address.ToArray();
      this.packetSize = new UIntField(this);
      // The four int settings are stored as uint without checks, so a negative value wraps, e.g.
      // -1 to 4294967295.
      this.packetSize.Value = (uint) packetSize;
      this.intervalTime = new UIntField(this);
      this.intervalTime.Value = (uint) intervalTime;
      this.pingCount = new UIntField(this);
      this.pingCount.Value = (uint) pingCount;
      this.maxResponseTime = new UIntField(this);
      this.maxResponseTime.Value = (uint) maxResponseTime;
      this.allowFragmentation = new ByteField(this);
      // True is sent as 1, false as 0.
      this.allowFragmentation.Value = (byte) (allowFragmentation ? 1 : 0);
    }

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
      // The parameter receives the remote address: 2 for its length field, four 4-byte values and
      // 1 flag byte, so an address size of 12 gives 12 + 19 = 31.
      return (ushort) (NullTerminatedUtf8StringSize(url) + 2 + 4 + 4 + 4 + 4 + 1);
    }
  }
}
