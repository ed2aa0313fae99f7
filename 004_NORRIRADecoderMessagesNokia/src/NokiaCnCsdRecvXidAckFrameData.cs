using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;
using DecoderContext = NORRIRA.Decoder.Framework.DecoderContext;

namespace NORRIRA.Decoder.Messages.Nokia {
  [Serializable]
  [MessageAttribute(MessageIdentity.NOKIA_CN_CSD_RECV_XID_ACK_FRAMEDATA)]
  [ParentMessageAttribute(new byte[] {5,0,11},typeof(NokiaV3Message))]
  [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
  [DisplayName("CN CSD Recv XID Ack Frame Data")]
  public class NokiaCnCsdRecvXidAckFrameData : NokiaV3Message {
    #region constructor & support functions
    protected static new NORRIRA.DataModel.Message IdentifyMessage(HierarchyManager manager, DataModel.Cursor cursor, DataModel.Frame data, NORRIRA.Decoder.Framework.MessageIdentification.MessageIdentificationContext context) {
      return DecodedMessage.InternalCreateMessage(manager, data, typeof(NokiaCnCsdRecvXidAckFrameData));

    }

    protected static new NORRIRA.DataModel.Message CreateMessage(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data) {
      return new NokiaCnCsdRecvXidAckFrameData(identity, data);
    }

    protected NokiaCnCsdRecvXidAckFrameData(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data)
      : base(identity, data) {
    }

    #endregion

    /// <summary>
    /// Use raw dump to see it 
    /// </summary>
    protected internal override void DecodeMessage(DataModel.DataFrame frame, DataModel.Cursor cursor, DecoderContext context) {
      base.DecodeMessage(frame, cursor, context);
    }
  }
}
