/*
 * Builds the call-control hang-up request (operation 0x13), whose payload is a one-byte length
 * followed by the call identity as a null-terminated byte array.
 */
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

    // It stood nowhere: written from its callers and the fields above, each field written in order after the header.
    public HangUpRequest(ushort contextId, string callIdentity)
      : base(contextId, 0x13, PayloadLength(callIdentity))
    {
      var bytes = StringToNullTerminatedByteArray(callIdentity);
      this.callIdentityLength = new ByteField(this);
      this.callIdentityLength.Value = (byte) bytes.Count;
      this.callIdentity = new ByteArrayField(bytes.Count, this);
      this.callIdentity.Value = bytes.ToArray();
    }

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
      // The 1 is the length byte, so a string size of 8 gives 9; the size must equal the array
      // count stored in callIdentityLength for the header length to agree with the fields.
      return (ushort) (NullTerminatedStringSize(callIdentity) + 1);
    }
  }
}
