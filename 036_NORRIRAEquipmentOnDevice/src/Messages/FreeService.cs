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
    private static ushort PayloadLength()
    {
      return 4;
    }
  }
}
