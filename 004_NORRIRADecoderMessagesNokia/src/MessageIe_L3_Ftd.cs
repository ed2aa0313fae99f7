using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using NORRIRA.DataModel;
using NORRIRA.Business;
using NORRIRA.Decoder.Framework;
namespace NORRIRA.Decoder.Messages.Nokia
{
#region CR_ID 30161 IeNokiaFtd_CI_Value
/// <summary>CR_ID 30161 IeNokiaFtd_CI_Value type.</summary>
[Serializable()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
public class IeNokiaFtd_CI_Value {
  private byte m_Length;
  private byte m_Constant1;
  private ushort m_Value;
  private ushort m_Constant2;
  ///<summary> length indicator  </summary>
  public byte Length { get { return m_Length; } internal set { m_Length = value; }}
  ///<summary> constant value,  value = 0x8c  </summary>
  public byte Constant1 { get { return m_Constant1; } internal set { m_Constant1 = value; }}
  ///<summary> raw value   </summary>
  public ushort Value { get { return m_Value; } internal set { m_Value = value; }}
  ///<summary> constant value represents 'Feature bit' [bit 0 to bit 4],value = 0xfe0f  </summary>
  public ushort Constant2 { get { return m_Constant2; } internal set { m_Constant2 = value; }}
  /// <summary>
  /// Decode CR_ID 30161 IeNokiaFtd_CI_Value data from DataFrame.
  /// </summary>
  /// <param name="frame">DataFrame.</param>
  /// <param name="cursor">Cursor.</param>
  /// <param name="context">Decoding context.</param>
  public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
  {
    Length = DataBitConverter.ToByteBigEndian(frame.Data, cursor); // Length
    if (Length != 8) { context.AddRangeFaultWarning("4.3.0.0.0.0.0.0", Length, "4026535589", cursor.BitPosition - 8, cursor.BitPosition - 1); } // ValueRuleAssertion
    cursor.PushBitLimit((Length - 3) * 8);
    try {
      Constant1 = DataBitConverter.ToByteBigEndian(frame.Data, cursor); // Constant1
      Value = DataBitConverter.ToUInt16BigEndian(frame.Data, cursor); // Value
      Constant2 = DataBitConverter.ToUInt16BigEndian(frame.Data, cursor); // Constant2
    } finally { cursor.PopBitLimit(); }
  }
} // class IeNokiaFtd_CI_Value
#endregion CR_ID 30161 IeNokiaFtd_CI_Value

#region CR_ID 30212 IeGsmCellInfo
/// <summary>CR_ID 30212 IeGsmCellInfo type.</summary>
[Serializable()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
public class IeGsmCellInfo {
  private IeArfcnLittleEndianBeforeVersion34 m_RawArfcn;
  private byte m_Band;
  private IeNokiaV3_Bsic m_RawBsic;
  private byte m_MS_TXPWR_MAX_CCH;
  private byte m_RXLEV_ACCESS_MIN;
  private byte m_CELL_BAR_ACCESS;
  private ushort m_RawLac;
  private ushort m_RawCellId;
  ///<summary> ARFCN, None of the lower / upper bit are reserved   </summary>
  public IeArfcnLittleEndianBeforeVersion34 RawArfcn { get { return m_RawArfcn; } internal set { m_RawArfcn = value; }}
  ///<summary> GSM Band  </summary>
  public byte Band { get { return m_Band; } internal set { m_Band = value; }}
  ///<summary> BSIC  </summary>
  public IeNokiaV3_Bsic RawBsic { get { return m_RawBsic; } internal set { m_RawBsic = value; }}
  ///<summary> MS TX Power Level on CCCH  </summary>
  public byte MS_TXPWR_MAX_CCH { get { return m_MS_TXPWR_MAX_CCH; } internal set { m_MS_TXPWR_MAX_CCH = value; }}
  ///<summary> RxLev access min  </summary>
  public byte RXLEV_ACCESS_MIN { get { return m_RXLEV_ACCESS_MIN; } internal set { m_RXLEV_ACCESS_MIN = value; }}
  ///<summary> Indicates if the cell is barred from being accessed by non-emergency calls  </summary>
  public byte CELL_BAR_ACCESS { get { return m_CELL_BAR_ACCESS; } internal set { m_CELL_BAR_ACCESS = value; }}
  ///<summary> lac which is 2 bytes length  </summary>
  public ushort RawLac { get { return m_RawLac; } internal set { m_RawLac = value; }}
  ///<summary> cell ID which is 2 bytes length  </summary>
  public ushort RawCellId { get { return m_RawCellId; } internal set { m_RawCellId = value; }}
  /// <summary>
  /// Decode CR_ID 30212 IeGsmCellInfo data from DataFrame.
  /// </summary>
  /// <param name="frame">DataFrame.</param>
  /// <param name="cursor">Cursor.</param>
  /// <param name="context">Decoding context.</param>
  public void Decode(DataFrame frame, Cursor cursor, DecoderContext context, UInt32 ProtocolVersion)
  {
    var arfcn = new IeArfcnLittleEndianBeforeVersion34();
    arfcn.Decode(frame, cursor, context, ProtocolVersion);
    RawArfcn = arfcn;
    Band = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
    var bsic = new IeNokiaV3_Bsic();
    bsic.Decode(frame, cursor, context);
    RawBsic = bsic;
    MS_TXPWR_MAX_CCH = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
    if (MS_TXPWR_MAX_CCH > 31) { context.AddRangeFaultWarning("4.3.0.0.0.0.0.0", MS_TXPWR_MAX_CCH, "4026535509", cursor.BitPosition - 8, cursor.BitPosition - 1); } // ValueRuleAssertion
    RXLEV_ACCESS_MIN = DataBitConverter.ToByteBigEndian(frame.Data, cursor); // RXLEV_ACCESS_MIN
    if (RXLEV_ACCESS_MIN > 63) { context.AddRangeFaultWarning("4.3.0.0.0.0.0.0", RXLEV_ACCESS_MIN, "4026535512", cursor.BitPosition - 8, cursor.BitPosition - 1); } // ValueRuleAssertion
    CELL_BAR_ACCESS = DataBitConverter.ToByteBigEndian(frame.Data, cursor); // CELL_BAR_ACCESS
    if (CELL_BAR_ACCESS > 1) { context.AddRangeFaultWarning("4.3.0.0.0.0.0.0", CELL_BAR_ACCESS, "4026535500", cursor.BitPosition - 8, cursor.BitPosition - 1); } // ValueRuleAssertion
    cursor.Move(8); //!ELT GAP
    RawLac = DataBitConverter.ToUInt16BigEndian(frame.Data, cursor); // RawLac
    RawCellId = DataBitConverter.ToUInt16BigEndian(frame.Data, cursor); // RawCellId
  }
  public GsmArfcn Arfcn { //type property
    get { // GetInvocation
      return new GsmArfcn((Int16) RawArfcn.ARFCN);
    }
  }
  public GsmBsic Bsic { //type property
    get { // GetInvocation
      return new GsmBsic(RawBsic.BSIC);
    }
  }
  public LocationAreaCode LocationAreaCode { //type property
    get { // GetInvocation
      return new LocationAreaCode((Int32) RawLac);
    }
  }
  public GsmCellIdentity CellIdentity { //type property
    get { // GetInvocation
      return new GsmCellIdentity((Int32) RawCellId);
    }
  }
} // class IeGsmCellInfo
#endregion CR_ID 30212 IeGsmCellInfo

#region CR_ID 30266 IeScannedCarrierDataBlock
/// <summary>CR_ID 30266 IeScannedCarrierDataBlock type.</summary>
[Serializable()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
public class IeScannedCarrierDataBlock {
  private IeArfcnLittleEndianBeforeVersion34 m_Arfcn;
  private byte m_RxLev;
  private IeNokiaV3_Bsic m_Bsic;
  ///<summary> GSM arfcn (radio frequency)  </summary>
  public IeArfcnLittleEndianBeforeVersion34 Arfcn { get { return m_Arfcn; } internal set { m_Arfcn = value; }}
  ///<summary> Measured Rx Level  </summary>
  public byte RxLev { get { return m_RxLev; } internal set { m_RxLev = value; }}
  ///<summary> Base station identity code  </summary>
  public IeNokiaV3_Bsic Bsic { get { return m_Bsic; } internal set { m_Bsic = value; }}
  /// <summary>
  /// Decode CR_ID 30266 IeScannedCarrierDataBlock data from DataFrame.
  /// </summary>
  /// <param name="frame">DataFrame.</param>
  /// <param name="cursor">Cursor.</param>
  /// <param name="context">Decoding context.</param>
  public void Decode(DataFrame frame, Cursor cursor, DecoderContext context, UInt32 ProtocolVersion)
  {
    var arfcn = new IeArfcnLittleEndianBeforeVersion34();
    arfcn.Decode(frame, cursor, context, ProtocolVersion);
    Arfcn = arfcn;
    RxLev = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
    var bsic = new IeNokiaV3_Bsic();
    bsic.Decode(frame, cursor, context);
    Bsic = bsic;
  }
} // class IeScannedCarrierDataBlock
#endregion CR_ID 30266 IeScannedCarrierDataBlock

#region CR_ID 30336 IeInterFreqMeasEventInfo
/// <summary>CR_ID 30336 IeInterFreqMeasEventInfo type.</summary>
[Serializable()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
public class IeInterFreqMeasEventInfo {
  private UInt16 m_dlUarfcn;
  private UInt16 m_scr;
  ///<summary> Downlink carrier UARFCN of the neighbor cell in  unaffirmative with measurement event.  </summary>
  public UInt16 dlUarfcn { get { return m_dlUarfcn; } internal set { m_dlUarfcn = value; }}
  ///<summary> Cell Primary Scrambling code of the neighbor cell in  unaffirmative with measurement event.  </summary>
  public UInt16 scr { get { return m_scr; } internal set { m_scr = value; }}
  /// <summary>
  /// Decode CR_ID 30336 IeInterFreqMeasEventInfo data from DataFrame.
  /// </summary>
  /// <param name="frame">DataFrame.</param>
  /// <param name="cursor">Cursor.</param>
  /// <param name="context">Decoding context.</param>
  public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
  {
    dlUarfcn = DataBitConverter.ToUInt16BigEndian(frame.Data, cursor); // dlUarfcn
    scr = DataBitConverter.ToUInt16BigEndian(frame.Data, cursor); // scr
  }
} // class IeInterFreqMeasEventInfo
#endregion CR_ID 30336 IeInterFreqMeasEventInfo

#region CR_ID 30354 IeFrequencyData
/// <summary>CR_ID 30354 IeFrequencyData type.</summary>
[Serializable()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
public class IeFrequencyData {
  private ReadOnlyCollection<IeCellData> m_cell_count_ARRAY;
  private UInt16 m_Uarfcn;
  private Ieq8EncodingS16bit m_Rssi;
  private byte m_Frequency_type;
  private byte m_Cell_count;
  ///<summary> UARFCN of Frequency  </summary>
  public UInt16 Uarfcn { get { return m_Uarfcn; } internal set { m_Uarfcn = value; }}
  ///<summary> RSSI Level  </summary>
  public Ieq8EncodingS16bit Rssi { get { return m_Rssi; } internal set { m_Rssi = value; }}
  ///<summary> Reserved  </summary>
  public byte Frequency_type { get { return m_Frequency_type; } internal set { m_Frequency_type = value; }}
  ///<summary> Cell Count  </summary>
  public byte Cell_count { get { return m_Cell_count; } internal set { m_Cell_count = value; }}
  ///<summary> Cell List  </summary>
  public ReadOnlyCollection<IeCellData> Cell_count_ARRAY { get { if (m_cell_count_ARRAY == null) { m_cell_count_ARRAY = new ReadOnlyCollection<IeCellData>(new List<IeCellData>()); } return m_cell_count_ARRAY; } internal set { m_cell_count_ARRAY = value; }}
  /// <summary>
  /// Decode CR_ID 30354 IeFrequencyData data from DataFrame.
  /// </summary>
  /// <param name="frame">DataFrame.</param>
  /// <param name="cursor">Cursor.</param>
  /// <param name="context">Decoding context.</param>
  public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
  {
    Uarfcn = DataBitConverter.ToUInt16BigEndian(frame.Data, cursor); // Uarfcn
    var rssi = new Ieq8EncodingS16bit();
    rssi.Decode(frame, cursor, context);
    Rssi = rssi;
    cursor.Move(6); //!ELT GAP
    Frequency_type = (byte) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2); // Frequency_type
    Cell_count = DataBitConverter.ToByteBigEndian(frame.Data, cursor); // Cell_count
    if (Cell_count > 32) { context.AddRangeFaultWarning("4.3.0.0.0.0.0.0", Cell_count, "4026536595", cursor.BitPosition - 8, cursor.BitPosition - 1); } // ValueRuleAssertion
    var count = Cell_count > 32 ? 32 : (int) Cell_count;
    var cells = new List<IeCellData>(count);
    for (var i = 0; i < count; ++i) {
      var cell = new IeCellData();
      cell.Decode(frame, cursor, context);
      cells.Add(cell);
    }
    Cell_count_ARRAY = new ReadOnlyCollection<IeCellData>(cells);
  }
} // class IeFrequencyData
#endregion CR_ID 30354 IeFrequencyData

#region CR_ID 30357 IeInterFreqCellInfo
/// <summary>CR_ID 30357 IeInterFreqCellInfo type.</summary>
[Serializable()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
public class IeInterFreqCellInfo {
  private UInt16 m_dlUarfcn;
  private UInt16 m_scr;
  ///<summary> Downlink carrier UARFCN of the neighbor cell.  </summary>
  public UInt16 dlUarfcn { get { return m_dlUarfcn; } internal set { m_dlUarfcn = value; }}
  ///<summary> Cell Primary Scrambling code of the neighbor cell.  </summary>
  public UInt16 scr { get { return m_scr; } internal set { m_scr = value; }}
  /// <summary>
  /// Decode CR_ID 30357 IeInterFreqCellInfo data from DataFrame.
  /// </summary>
  /// <param name="frame">DataFrame.</param>
  /// <param name="cursor">Cursor.</param>
  /// <param name="context">Decoding context.</param>
  public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
  {
    dlUarfcn = DataBitConverter.ToUInt16BigEndian(frame.Data, cursor); // dlUarfcn
    scr = DataBitConverter.ToUInt16BigEndian(frame.Data, cursor); // scr
  }
} // class IeInterFreqCellInfo
#endregion CR_ID 30357 IeInterFreqCellInfo

#region CR_ID 30358 IeIntraFreqMeasEventInfo
/// <summary>CR_ID 30358 IeIntraFreqMeasEventInfo type.</summary>
[Serializable()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
public class IeIntraFreqMeasEventInfo {
  private UInt16 m_dlUarfcn;
  private UInt16 m_scr;
  ///<summary> Downlink carrier UARFCN of the neighbor cell in  unaffirmative with measurement event.  </summary>
  public UInt16 dlUarfcn { get { return m_dlUarfcn; } internal set { m_dlUarfcn = value; }}
  ///<summary> Cell Primary Scrambling code of the neighbor cell in  unaffirmative with measurement event.  </summary>
  public UInt16 scr { get { return m_scr; } internal set { m_scr = value; }}
  /// <summary>
  /// Decode CR_ID 30358 IeIntraFreqMeasEventInfo data from DataFrame.
  /// </summary>
  /// <param name="frame">DataFrame.</param>
  /// <param name="cursor">Cursor.</param>
  /// <param name="context">Decoding context.</param>
  public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
  {
    dlUarfcn = DataBitConverter.ToUInt16BigEndian(frame.Data, cursor); // dlUarfcn
    scr = DataBitConverter.ToUInt16BigEndian(frame.Data, cursor); // scr
  }
} // class IeIntraFreqMeasEventInfo
#endregion CR_ID 30358 IeIntraFreqMeasEventInfo
} // Nokia
