using System;
using System.Collections.Generic;
using NORRIRA.DataModel;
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
