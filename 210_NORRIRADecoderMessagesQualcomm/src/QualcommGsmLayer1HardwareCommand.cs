using System;
using NORRIRA.Decoder.Messages.Qualcomm;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;


namespace NORRIRA.Decoder.Messages.Qualcomm {


/// <summary>
///GSM Layer 1 Hardware Command
///  &lt;/p&gt;
/// 
/// </summary>
[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)"), Serializable()]
[MessagePath("Debug;Qualcomm")]
[MessageAttribute((MessageIdentity)0x848D)]
[ParentMessage(20621, typeof(QualcommLogrecordMessage))]
[System.ComponentModel.DisplayName("GSM Layer 1 Hardware Command")]
public class QualcommGsmLayer1HardwareCommand : NORRIRA.Decoder.Messages.Qualcomm.QualcommLogrecordMessage {
  #region Properties
  public override bool Internal {
    get {
      return true;
    }
  }
  #endregion
  #region Methods
  /// <summary>
  ///This activity method identifies the message instance from a parsed data.
  /// </summary>
  protected static new Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context) {
    return ((Message)(DecodedMessage.InternalCreateMessage(manager, data, typeof(QualcommGsmLayer1HardwareCommand))));
  }
  protected static new Message CreateMessage(MessageIdentity identity, Frame data) {
    return ((Message)(new QualcommGsmLayer1HardwareCommand(identity, data)));
  }
  protected QualcommGsmLayer1HardwareCommand(MessageIdentity identity, Frame data) : 
      base(identity, data) {
  }
  #endregion
  protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context) {
    base.DecodeMessage(frame, cursor, context);
  }
}
}
