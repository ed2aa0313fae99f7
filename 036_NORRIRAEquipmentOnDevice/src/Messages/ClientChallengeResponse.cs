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
    // It stood nowhere: the data link answers the device's challenge with its signed challenge and one of its own
    // (operation 23 of the operation set, service 0, context 0, as the data link checks its response).
    public ClientChallengeResponse(ushort challengeResponseLength, byte[] challengeResponse, ushort serverChallengeLength, byte[] serverChallenge)
      : base(0, 0, 23, PayloadLength(challengeResponseLength, serverChallengeLength))
    {
      this.challengeResponseLength = new UShortField(this);
      this.challengeResponseLength.Value = challengeResponseLength;
      this.challengeResponse = new ByteArrayField(challengeResponseLength, this);
      this.challengeResponse.Value = challengeResponse;
      this.serverChallengeLength = new UShortField(this);
      this.serverChallengeLength.Value = serverChallengeLength;
      this.serverChallenge = new ByteArrayField(serverChallengeLength, this);
      this.serverChallenge.Value = serverChallenge;
    }

    private static ushort PayloadLength(ushort l1, ushort l2)
    {
      return (ushort) (l1 + l2 + 4);
    }
  }
}
