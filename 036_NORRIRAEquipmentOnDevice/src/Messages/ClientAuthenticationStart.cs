/*
 * Requests client authentication start as operation 22 on service 0, context 0, carrying a single
 * byte for the client type, so the payload length passed up is 1.
 */
using System;
using System.Collections.Generic;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Equipment.OnDevice.Messages
{
  [Serializable]
  [CLSCompliant(false)]
  public class ClientAuthenticationStart : BaseRequest
  {
    private readonly ByteField clientType;

    public override IList<MessageIdentity> ResponseIdentities
    {
      get
      {
        var identityList = new List<MessageIdentity>();
        identityList.Add(MessageIdentity.AuthStartClientRes);
        identityList.Add(MessageIdentity.AuthStartClientNtf);
        return identityList;
      }
    }

    /// <summary>
    /// The final 1 matches the single ByteField created below.
    /// </summary>
    public ClientAuthenticationStart(byte clientType) : base(0, 0, 22, 1)
    {
      this.clientType = new ByteField(this);
      this.clientType.Value = clientType;
    }
  }
}
