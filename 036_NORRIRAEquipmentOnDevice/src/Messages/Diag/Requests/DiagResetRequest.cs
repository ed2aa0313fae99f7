/*
 * Diagnostic reset request: operation 1 with no payload, since it uses the constructor that passes
 * length 0; replies are matched against DiagResetRES and DiagResetNTFY.
 */
using System;
using System.Collections.Generic;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Equipment.OnDevice.Messages.Diag.Requests
{
  [Serializable]
  [CLSCompliant(false)]
  public class DiagResetRequest : BaseDiagRequest
  {
    public DiagResetRequest(ushort contextId) : base(contextId, 1)
    {
    }

    public override IList<MessageIdentity> ResponseIdentities
    {
      get
      {
        var list = new List<MessageIdentity>();
        list.Add(MessageIdentity.DiagResetRES);
        list.Add(MessageIdentity.DiagResetNTFY);
        return list;
      }
    }
  }
}
