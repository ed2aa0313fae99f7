/*
 * Builds the call-control request that sends DTMF digits (operation 0x16): a one-byte count, then
 * the digits as a null-terminated byte array.
 */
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

    // It stood nowhere: written from its callers and the fields above, each field written in order after the header.
    public SendDtmfDigitsRequest(ushort contextId, string dtmfDigits)
      : base(contextId, 0x16, PayloadLength(dtmfDigits))
    {
      var bytes = StringToNullTerminatedByteArray(dtmfDigits);
      this.dtmfDigitsLength = new ByteField(this);
      // Counts above 255 wrap under the unchecked byte cast.
      this.dtmfDigitsLength.Value = (byte) bytes.Count;
      this.dtmfDigits = new ByteArrayField(bytes.Count, this);
      this.dtmfDigits.Value = bytes.ToArray();
    }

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
      // Adds 1 for the count byte to the string's null-terminated size, so a size of 5 gives a
      // 6-byte payload; it must match the array count the constructor writes.
      return (ushort) (NullTerminatedStringSize(dtmfDigits) + 1);
    }
  }
}
