using System;
using NORRIRA.Decoder.Messages.Qualcomm;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;


namespace NORRIRA.Decoder.Messages.Qualcomm {


/// <summary>
///Aggregate statistics produced by the GSM RLC layer.
///  &lt;/p&gt;
/// 
/// </summary>
///<xmp>
///    // RLC DL State
///    // ACK Rx PDU Count
///    // ACK Rx Octet Count
///    // Unacked Downlink Rx PDU Count
///    // PDU Filled Count
///    // Unacked Rx Octet Count
///    // Filled Octet Count
///    // ACK Nack Request Count
///    // Downlink Sequence Vq Value
///    // Downlink Sequence Vr Value
///    // Downlink Sequence Ssn Value
///    // 3 Counters: Generic Purpose Downlink Statistics
///    struct QualcommRlcDlStatistics {
///      uint8 rlc_dl_state;
///      uint32 ack_Rx_Pdu_cnt;
///      uint32 ack_Rx_Oct_cnt;
///      uint32 unack_Rx_Pdu_cnt;
///      uint32 pdu_Filled_cnt;
///      uint32 unack_Rx_Oct_cnt;
///      uint32 filled_Oct_cnt;
///      uint32 ack_Nack_Req_cnt;
///      uint8 dl_seq_Vq;
///      uint8 dl_seq_Vr;
///      uint8 dl_seq_Ssn;
///      uint32 dl_gen_purpose_cnt_a;
///      uint32 dl_gen_purpose_cnt_b;
///      uint32 dl_gen_purpose_cnt_c;
///    }
///</xmp>
[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)"), Serializable()]
[MessageAttribute((MessageIdentity)0x870A)]
[ParentMessage(21002, typeof(QualcommGsmLogrecordMessage))]
[System.ComponentModel.DisplayName("RLC DL Statistics")]
public class QualcommRlcDlStatistics : NORRIRA.Decoder.Messages.Qualcomm.QualcommGsmLogrecordMessage {
  #region Fields
  private byte m_RlcDlState;
  private uint m_AckRxPduCnt;
  private uint m_AckRxOctCnt;
  private uint m_UnAckRxPduCnt;
  private uint m_UnAckPduFilledCnt;
  private uint m_UnAckRxOctCnt;
  private uint m_UnAckOctFilledCnt;
  private uint m_AckNackReqCnt;
  private byte m_DlSeqVq;
  private byte m_DlSeqVr;
  private byte m_DlSeqSsn;
  private uint m_DlGenPurposeCount_A;
  private uint m_DlGenPurposeCount_B;
  private uint m_DlGenPurposeCount_C;
  #endregion
  #region Methods
  /// <summary>
  ///This activity method identifies the message instance from a parsed data.
  /// </summary>
  protected static new Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context) {
    return ((Message)(DecodedMessage.InternalCreateMessage(manager, data, typeof(QualcommRlcDlStatistics))));
  }
  protected static new Message CreateMessage(MessageIdentity identity, Frame data) {
    return ((Message)(new QualcommRlcDlStatistics(identity, data)));
  }
  protected QualcommRlcDlStatistics(MessageIdentity identity, Frame data) : 
      base(identity, data) {
  }
  #endregion
  #region Properties
  /// <summary>
  ///RLC DL State
  /// </summary>
  public byte RlcDlState {
    get {
      return m_RlcDlState;
    }
    internal set {
      m_RlcDlState = value;
    }
  }
  /// <summary>
  ///ACK Rx PDU Count
  /// </summary>
  public uint AckRxPduCnt {
    get {
      return m_AckRxPduCnt;
    }
    internal set {
      m_AckRxPduCnt = value;
    }
  }
  /// <summary>
  ///ACK Rx Octet Count
  /// </summary>
  public uint AckRxOctCnt {
    get {
      return m_AckRxOctCnt;
    }
    internal set {
      m_AckRxOctCnt = value;
    }
  }
  /// <summary>
  ///Unacked Downlink Rx PDU Count
  /// </summary>
  public uint UnAckRxPduCnt {
    get {
      return m_UnAckRxPduCnt;
    }
    internal set {
      m_UnAckRxPduCnt = value;
    }
  }
  /// <summary>
  ///PDU Filled Count
  /// </summary>
  public uint UnAckPduFilledCnt {
    get {
      return m_UnAckPduFilledCnt;
    }
    internal set {
      m_UnAckPduFilledCnt = value;
    }
  }
  /// <summary>
  ///Unacked Rx Octet Count
  /// </summary>
  public uint UnAckRxOctCnt {
    get {
      return m_UnAckRxOctCnt;
    }
    internal set {
      m_UnAckRxOctCnt = value;
    }
  }
  /// <summary>
  ///Filled Octet Count
  /// </summary>
  public uint UnAckOctFilledCnt {
    get {
      return m_UnAckOctFilledCnt;
    }
    internal set {
      m_UnAckOctFilledCnt = value;
    }
  }
  /// <summary>
  ///ACK Nack Request Count
  /// </summary>
  public uint AckNackReqCnt {
    get {
      return m_AckNackReqCnt;
    }
    internal set {
      m_AckNackReqCnt = value;
    }
  }
  /// <summary>
  ///Downlink Sequence Vq Value
  /// </summary>
  public byte DlSeqVq {
    get {
      return m_DlSeqVq;
    }
    internal set {
      m_DlSeqVq = value;
    }
  }
  /// <summary>
  ///Downlink Sequence Vr Value
  /// </summary>
  public byte DlSeqVr {
    get {
      return m_DlSeqVr;
    }
    internal set {
      m_DlSeqVr = value;
    }
  }
  /// <summary>
  ///Downlink Sequence Ssn Value
  /// </summary>
  public byte DlSeqSsn {
    get {
      return m_DlSeqSsn;
    }
    internal set {
      m_DlSeqSsn = value;
    }
  }
  /// <summary>
  ///Generic Purpose Downlink Statistics
  /// </summary>
  public uint DlGenPurposeCount_A {
    get {
      return m_DlGenPurposeCount_A;
    }
    internal set {
      m_DlGenPurposeCount_A = value;
    }
  }
  /// <summary>
  ///Generic Purpose Downlink Statistics
  /// </summary>
  public uint DlGenPurposeCount_B {
    get {
      return m_DlGenPurposeCount_B;
    }
    internal set {
      m_DlGenPurposeCount_B = value;
    }
  }
  /// <summary>
  ///Generic Purpose Downlink Statistics
  /// </summary>
  public uint DlGenPurposeCount_C {
    get {
      return m_DlGenPurposeCount_C;
    }
    internal set {
      m_DlGenPurposeCount_C = value;
    }
  }
  #endregion
  protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context) {
    base.DecodeMessage(frame, cursor, context);
    this.RlcDlState = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
    if ((this.RlcDlState > 4)) {
      context.AddRangeFaultWarning((("Value: \'" + 
              (this.RlcDlState + ("\' was expected to be in range [" 
                          + (((byte)(0)) + (".." + ((byte)(4))))))) + "]."), this.RlcDlState, "RLC DL State", (cursor.BitPosition - 8), (cursor.BitPosition - 1));
    }
    if ((cursor.BitsLeft == 368)) {
      cursor.Move(24);
    }
    this.AckRxPduCnt = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
    this.AckRxOctCnt = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
    this.UnAckRxPduCnt = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
    this.UnAckPduFilledCnt = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
    this.UnAckRxOctCnt = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
    this.UnAckOctFilledCnt = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
    this.AckNackReqCnt = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
    this.DlSeqVq = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
    this.DlSeqVr = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
    this.DlSeqSsn = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
    this.DlGenPurposeCount_A = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
    this.DlGenPurposeCount_B = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
    this.DlGenPurposeCount_C = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
  }
}
}
