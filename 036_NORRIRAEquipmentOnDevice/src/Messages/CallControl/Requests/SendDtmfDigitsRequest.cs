using System;
using System.Collections.Generic;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Equipment.OnDevice.Messages.CallControl.Requests
{
  [Serializable]
  [CLSCompliant(false)]
  public class SendDtmfDigitsRequest : BaseCallControlRequest
  {
    private ByteField dtmfDigitsLength;
    private ByteArrayField dtmfDigits;

    public override IList<MessageIdentity> ResponseIdentities
    {
      get
      {
        var list = new List<MessageIdentity>();
        list.Add(MessageIdentity.VoiceRESSendDTMFDigits);
        list.Add(MessageIdentity.VoiceNTFSendDTMFDigits);
        return list;
      }
    }

    private static ushort PayloadLength(string dtmfDigits)
    {
      // Digit bytes with terminator, plus 1 for the length byte ahead of them; the cast wraps
      // silently above 65535.
      return (ushort) (NullTerminatedStringSize(dtmfDigits) + 1);
    }
  }
}
