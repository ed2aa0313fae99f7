using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;
using DecoderContext = NORRIRA.Decoder.Framework.DecoderContext;

namespace NORRIRA.Decoder.Messages.Nokia {

  [Serializable]
  [MessageAttribute(MessageIdentity.NOKIA_CN_CSD_INCOMING_NR)]
  [DisplayName("CN CSD Incoming N(r)")]
  [ParentMessageAttribute(new byte[] { 5,1,5 },typeof(NokiaV3Message))]
  [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
  public class NokiaCnCsdIncomingNr : NokiaV3Message {
    #region constructor & support functions
    protected static new NORRIRA.DataModel.Message IdentifyMessage(HierarchyManager manager, DataModel.Cursor cursor, DataModel.Frame data, NORRIRA.Decoder.Framework.MessageIdentification.MessageIdentificationContext context) {
      return DecodedMessage.InternalCreateMessage(manager, data, typeof(NokiaCnCsdIncomingNr));

    }

    protected static new NORRIRA.DataModel.Message CreateMessage(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data) {
      return new NokiaCnCsdIncomingNr(identity, data); 
    }

    protected NokiaCnCsdIncomingNr(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data)
      : base(identity, data) {
    }
    #endregion

    /// <summary>
    /// Decodes the N(r) field
    /// </summary>
    public ushort nrField { get; internal set; }

    protected internal override void DecodeMessage(DataModel.DataFrame frame, DataModel.Cursor cursor, DecoderContext context) {
      base.DecodeMessage(frame, cursor, context);
      nrField = DataModel.DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
    }
  }
}
