using System;
using System.Collections.Generic;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Equipment.OnDevice.Messages.CallControl.Requests
{
  [Serializable]
  [CLSCompliant(false)]
  public class DialRequest : BaseCallControlRequest
  {
    private readonly ByteField phoneNumberLength;
    private readonly ByteArrayField phoneNumber;
    private readonly ByteField callType;
    private readonly ByteField client;
    private readonly ByteField videoCodec;
    private readonly ByteField audioCodec;
    private readonly UShortField audioCodecRate;

    public override IList<MessageIdentity> ResponseIdentities
    {
      get
      {
        return new List<MessageIdentity>
        {
          MessageIdentity.VoiceRESCall,
          MessageIdentity.VoiceNTFCall
        };
      }
    }

    private static ushort PayloadLength(string phoneNumber)
    {
      // Number bytes with terminator, plus 5 one-byte fields (length, call type, client, two
      // codecs) and 2 for the codec rate.
      return (ushort) (NullTerminatedStringSize(phoneNumber) + 5 + 2);
    }
  }
}
