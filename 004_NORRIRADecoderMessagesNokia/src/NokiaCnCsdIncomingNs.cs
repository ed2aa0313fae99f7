using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;
using DecoderContext = NORRIRA.Decoder.Framework.DecoderContext;

namespace NORRIRA.Decoder.Messages.Nokia {

  [Serializable]
  [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
  [MessageAttribute(MessageIdentity.NOKIA_CN_CSD_INCOMING_NS)]
  [ParentMessageAttribute(new byte[] { 5,1,6 },typeof(NokiaV3Message))]
  [DisplayName("CN CSD Incoming N(s)")]
  public class NokiaCnCsdIncomingNs : NokiaV3Message {
    #region constructor & support functions
    protected static new NORRIRA.DataModel.Message IdentifyMessage(HierarchyManager manager, DataModel.Cursor cursor, DataModel.Frame data, NORRIRA.Decoder.Framework.MessageIdentification.MessageIdentificationContext context) {
      
      return DecodedMessage.InternalCreateMessage(manager, data, typeof(NokiaCnCsdIncomingNs));
    }

    protected static new NORRIRA.DataModel.Message CreateMessage(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data) {
      return new NokiaCnCsdIncomingNs(identity, data);
    }

    protected NokiaCnCsdIncomingNs(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data)
      : base(identity, data) {
    }
    #endregion

    /// <summary>
    /// Decodes the N(S) field 
    /// </summary>
    public ushort nsField { get; internal set; }

    protected internal override void DecodeMessage(DataModel.DataFrame frame, DataModel.Cursor cursor, DecoderContext context) {
      base.DecodeMessage(frame, cursor, context);
      nsField = DataModel.DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
    }
  }
}
