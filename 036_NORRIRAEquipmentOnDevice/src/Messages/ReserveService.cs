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
    private static ushort PayloadLength()
    {
      return 4;
    }
  }
}
