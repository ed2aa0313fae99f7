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
  public class AnswerRequest : BaseCallControlRequest
  {
    private readonly ByteField callType;
    private readonly ByteField videoCodec;
    private readonly ByteField audioCodec;
    private readonly UShortField audioCodecRate;

    /// <summary>
    /// A new list is built on each get, so a caller may change it without affecting other callers.
    /// </summary>
    // It stood nowhere: written from its callers and the fields above, each field written in order after the header.
    public AnswerRequest(ushort contextId, CallType callType, OnDeviceVideoCodec videoCodec, OnDeviceAudioCodec audioCodec, ushort audioCodecRate)
      : base(contextId, 0x12, PayloadLength())
    {
      this.callType = new ByteField(this);
      this.callType.Value = (byte) callType;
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
        var list = new List<MessageIdentity>();
        list.Add(MessageIdentity.VoiceRESAnswer);
        list.Add(MessageIdentity.VoiceNTFAnswer);
        return list;
      }
    }

    /// <summary>
    /// Five bytes: three one-byte fields (call type, video codec, audio codec) plus the two-byte
    /// codec rate.
    /// </summary>
    private static ushort PayloadLength()
    {
      return 5;
    }
  }
}
