using System;
using System.Collections.Generic;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Equipment.OnDevice.Messages
{
  [Serializable]
  [CLSCompliant(false)]
  public class FreeService : BaseRequest
  {
    private readonly UShortField serviceId;
    private readonly UShortField contextId;

    public override IList<MessageIdentity> ResponseIdentities
    {
      get
      {
        return new List<MessageIdentity>
        {
          MessageIdentity.FreeServiceRES,
          MessageIdentity.FreeServiceNTF
        };
      }
    }

    /// <summary>
    /// Fixed 4 bytes: the service id and context id carried in the payload as two-byte fields.
    /// </summary>
    // It stood nowhere: the service and context to free go in the payload of operation 21 (0x15) of the
    // operation set (service 0, context 0).
    public FreeService(ushort serviceId, ushort contextId)
      : base(0, 0, 21, PayloadLength())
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
