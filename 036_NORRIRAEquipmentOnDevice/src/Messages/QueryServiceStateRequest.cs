/*
 * Asks for the service state as operation 19 on service 0, context 0, with an empty payload;
 * replies are matched against GetServiceStateCliRES and GetServiceStateCliNTF.
 */
using System;
using System.Collections.Generic;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Equipment.OnDevice.Messages
{
  [Serializable]
  [CLSCompliant(false)]
  public class QueryServiceStateRequest : BaseRequest
  {
    public QueryServiceStateRequest() : base(0, 0, 19, 0)
    {
    }

    public override IList<MessageIdentity> ResponseIdentities
    {
      get
      {
        return new List<MessageIdentity>
        {
          MessageIdentity.GetServiceStateCliRES,
          MessageIdentity.GetServiceStateCliNTF
        };
      }
    }
  }
}
