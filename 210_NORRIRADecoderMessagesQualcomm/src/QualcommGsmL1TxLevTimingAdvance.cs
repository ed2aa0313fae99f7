using System;
using NORRIRA.Decoder.Messages.Qualcomm;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;


namespace NORRIRA.Decoder.Messages.Qualcomm {


/// <summary>
///Message produced in Dedicated only mode. Gives information about TX-Level, 
///and Timing advance value used for the radio connection.
///  &lt;/p&gt;
/// 
/// </summary>
///<xmp>
///    // Carrier ARFCN                                     3 bytes.
///    struct QualcommGsmArfcn_t {
///      QualcommGsmBand_t band;
///      int channelNumber[2];
///    }
///    struct QualcommGsmL1TxLevTimingAdvance {
///      QualcommGsmArfcn_t Arfcn;
///      uint8 TxLev;
///      uint8 TimingAdvance;
///    }
///</xmp>
[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)"), Serializable()]
[MessageAttribute((MessageIdentity)0x8476)]
[ParentMessage(20598, typeof(QualcommGsmLogrecordMessage))]
[System.ComponentModel.DisplayName("GSM L1 TxLev Timing Advance")]
public class QualcommGsmL1TxLevTimingAdvance : NORRIRA.Decoder.Messages.Qualcomm.QualcommGsmLogrecordMessage {
  #region Fields
  private IeQualcommArfcn m_Arfcn;
  private byte m_TxLev;
  private byte m_TimingAdvance;
  #endregion
  #region Methods
  /// <summary>
  ///This activity method identifies the message instance from a parsed data.
  /// </summary>
  protected static new Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context) {
    return ((Message)(DecodedMessage.InternalCreateMessage(manager, data, typeof(QualcommGsmL1TxLevTimingAdvance))));
  }
  protected static new Message CreateMessage(MessageIdentity identity, Frame data) {
    return ((Message)(new QualcommGsmL1TxLevTimingAdvance(identity, data)));
  }
  protected QualcommGsmL1TxLevTimingAdvance(MessageIdentity identity, Frame data) : 
      base(identity, data) {
  }
  #endregion
  #region Properties
  /// <summary>
  ///Carrier ARFCN
  /// </summary>
  public IeQualcommArfcn Arfcn {
    get {
      return m_Arfcn;
    }
    internal set {
      m_Arfcn = value;
    }
  }
  /// <summary>
  ///TX-Level
  /// </summary>
  public byte TxLev {
    get {
      return m_TxLev;
    }
    internal set {
      m_TxLev = value;
    }
  }
  /// <summary>
  ///Timing advance used for the radio connection.
  /// </summary>
  public byte TimingAdvance {
    get {
      return m_TimingAdvance;
    }
    internal set {
      m_TimingAdvance = value;
    }
  }
  #endregion
  protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context) {
    base.DecodeMessage(frame, cursor, context);
    IeQualcommArfcn tmpArfcn = new IeQualcommArfcn();
    tmpArfcn.Decode(frame, cursor, ((NORRIRA.Decoder.Framework.DecoderContext)(context)));
    this.Arfcn = tmpArfcn;
    this.TxLev = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
    if ((this.TxLev > 31)) {
      context.AddRangeFaultWarning((("Value: \'" + 
              (this.TxLev + ("\' was expected to be in range [" 
                          + (((byte)(0)) + (".." + ((byte)(31))))))) + "]."), this.TxLev, "TX-Level", (cursor.BitPosition - 8), (cursor.BitPosition - 1));
    }
    this.TimingAdvance = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
  }
}
}
