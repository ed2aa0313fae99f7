using System;
using System.Collections.Generic;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Equipment.OnDevice.Messages
{
  [Serializable]
  [CLSCompliant(false)]
  public class ClientChallengeResponse : BaseRequest
  {
    private readonly UShortField challengeResponseLength;
    private readonly ByteArrayField challengeResponse;
    private readonly UShortField serverChallengeLength;
    private readonly ByteArrayField serverChallenge;

    public override IList<MessageIdentity> ResponseIdentities
    {
      get
      {
        var identityList = new List<MessageIdentity>();
        identityList.Add(MessageIdentity.AuthChallengeClientRes);
        identityList.Add(MessageIdentity.AuthChallengeClientNtf);
        return identityList;
      }
    }

    /// <summary>
    /// l1 and l2 are the two byte-array lengths; 4 adds their two-byte length prefixes, so 16 and 8
    /// give 28.
    /// </summary>
    private static ushort PayloadLength(ushort l1, ushort l2)
    {
      return (ushort) (l1 + l2 + 4);
    }
  }
}
