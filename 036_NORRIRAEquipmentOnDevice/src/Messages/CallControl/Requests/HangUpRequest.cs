using System;
using System.Collections.Generic;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Equipment.OnDevice.Messages.CallControl.Requests
{
  [Serializable]
  [CLSCompliant(false)]
  public class HangUpRequest : BaseCallControlRequest
  {
    private ByteField callIdentityLength;
    private ByteArrayField callIdentity;

    public override IList<MessageIdentity> ResponseIdentities
    {
      get
      {
        var list = new List<MessageIdentity>();
        list.Add(MessageIdentity.VoiceRESHangUp);
        list.Add(MessageIdentity.VoiceNTFHangUp);
        return list;
      }
    }

    private static ushort PayloadLength(string callIdentity)
    {
      // Identity bytes with terminator, plus 1 for the length byte ahead of them; the cast wraps
      // silently above 65535.
      return (ushort) (NullTerminatedStringSize(callIdentity) + 1);
    }
  }
}
