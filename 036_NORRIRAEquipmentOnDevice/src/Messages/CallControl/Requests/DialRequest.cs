/*
 * Builds the call-control dial request (operation 0x11): the number becomes a null-terminated byte
 * array written after a one-byte length, followed by call type, client, both codecs and a two-byte
 * codec rate. PayloadLength sizes the payload before the base constructor runs, and it works from
 * the string itself rather than from the array.
 */
using System;
using System.Collections.Generic;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.OnDeviceCallControl;
using NORRIRA.Decoder.Messages.OnDeviceCommon;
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

    // It stood nowhere: written from its callers and the fields above, each field written in order after the header.
    public DialRequest(ushort contextId, string phoneNumber, CallType callType, Client client, OnDeviceVideoCodec videoCodec, OnDeviceAudioCodec audioCodec, ushort audioCodecRate)
      : base(contextId, 0x11, PayloadLength(phoneNumber))
    {
      var number = StringToNullTerminatedByteArray(phoneNumber);
      this.phoneNumberLength = new ByteField(this);
      // A count above 255 keeps only its low eight bits under the default unchecked cast, so 300
      // would be stored as 44.
      this.phoneNumberLength.Value = (byte) number.Count;
      this.phoneNumber = new ByteArrayField(number.Count, this);
      this.phoneNumber.Value = number.ToArray();
      this.callType = new ByteField(this);
      this.callType.Value = (byte) callType;
      this.client = new ByteField(this);
      this.client.Value = (byte) client;
      this.videoCodec = new ByteField(this);
      this.videoCodec.Value = (byte) videoCodec;
      this.audioCodec = new ByteField(this);
      this.audioCodec.Value = (byte) audioCodec;
      this.audioCodecRate = new UShortField(this);
      this.audioCodecRate.Value = audioCodecRate;
    }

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

    /// <summary>
    /// 5 covers the one-byte length, call type, client, video codec and audio codec fields, and 2
    /// covers the codec rate; if NullTerminatedStringSize returns 11, the payload is 18 bytes.
    /// </summary>
    private static ushort PayloadLength(string phoneNumber)
    {
      return (ushort) (NullTerminatedStringSize(phoneNumber) + 5 + 2);
    }
  }
}
