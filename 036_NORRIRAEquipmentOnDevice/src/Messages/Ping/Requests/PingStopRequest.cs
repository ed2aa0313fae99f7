using System;
using System.Collections.Generic;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Equipment.OnDevice.Messages.Ping.Requests
{
  [Serializable]
  [CLSCompliant(false)]
  public class PingStopRequest : BasePingRequest
  {
    private readonly LongField pingId;

    // It stood nowhere: written from its caller and the fields above, each field written in order after the header.
    public PingStopRequest(ushort contextId, long pingId)
      : base(contextId, 0x11, PayloadLength())
    {
      this.pingId = new LongField(this);
      this.pingId.Value = pingId;
    }

    public override IList<MessageIdentity> ResponseIdentities
    {
      get
      {
        var list = new List<MessageIdentity>();
        list.Add(MessageIdentity.PingStopRqst);
        list.Add(MessageIdentity.PingStopRes);
        return list;
      }
    }

    private static ushort PayloadLength()
    {
      // Eight bytes: the ping id as a single long field.
      return 8;
    }
  }
}
