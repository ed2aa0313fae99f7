using System;
using System.Collections.Generic;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Equipment.OnDevice.Messages
{
  [Serializable]
  [CLSCompliant(false)]
  public class ReserveService : BaseRequest
  {
    private readonly UShortField serviceId;
    private readonly UShortField contextId;

    public override IList<MessageIdentity> ResponseIdentities
    {
      get
      {
        var list = new List<MessageIdentity>();
        list.Add(MessageIdentity.ReserveServiceRES);
        list.Add(MessageIdentity.ReserveServiceNTF);
        return list;
      }
    }

    /// <summary>
    /// Fixed 4 bytes: the two-byte service id and two-byte context id named in the payload.
    /// </summary>
    // It stood nowhere: the service and context to reserve go in the payload of operation 20 (0x14) of the
    // operation set (service 0, context 0).
    public ReserveService(ushort serviceId, ushort contextId)
      : base(0, 0, 20, PayloadLength())
    {
      this.serviceId = new UShortField(this);
      this.serviceId.Value = serviceId;
      this.contextId = new UShortField(this);
      this.contextId.Value = contextId;
    }

    private static ushort PayloadLength()
    {
      return 4;
    }
  }
}
