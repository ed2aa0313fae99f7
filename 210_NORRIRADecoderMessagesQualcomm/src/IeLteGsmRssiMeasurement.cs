using System;
using NORRIRA.Core;
using System.Collections.Generic;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.L3;
using System.Collections.ObjectModel;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.Qualcomm
{
  
  /// <summary>
  /// IE_LTE_GSM_RSSI_Measurement
  ///</summary>
  [Serializable()]
  [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
  public class IeLteGsmRssiMeasurement
  {
    private IeLteGsmRssiMeasurement.TagVersion1 m_version1;
    private IeDummyIE m_unknownVersion;
    public IeLteGsmRssiMeasurement.TagVersion1 OptionalVersion1
    {
      get { return this.m_version1; }
      internal set { this.m_version1 = value; }
    }
    public IeDummyIE OptionalUnknownVersion
    {
      get { return this.m_unknownVersion; }
      internal set { this.m_unknownVersion = value; }
    }
    /// <summary>
    /// Class Decode
    ///</summary>
    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context, byte SubpacketVersion)
    {
      if (SubpacketVersion == 1)
      {
        IeLteGsmRssiMeasurement.TagVersion1 version1 = new IeLteGsmRssiMeasurement.TagVersion1();
        version1.Decode(frame, cursor, context);
        this.OptionalVersion1 = version1;
      }
      else
      {
        IeDummyIE unknownVersion = new IeDummyIE();
        unknownVersion.Decode(frame, cursor, context);
        this.OptionalUnknownVersion = unknownVersion;
      }
    }
    public IeLteGsmRssiMeasurement() { }
    /// <summary>
    /// Class TagVersion1
    ///</summary>
    [Serializable()]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class TagVersion1
    {
      private System.Collections.ObjectModel.ReadOnlyCollection<IeLteGsmRssiMeasurement.TagVersion1.GsmCellsElement> m_gsmCells;
      private uint m_gsmFrameNumber;
      private ushort m_lteSfn;
      private byte m_numCells;
      public uint GsmFrameNumber
      {
        get { return this.m_gsmFrameNumber; }
        internal set { this.m_gsmFrameNumber = value; }
      }
      public ushort LteSfn
      {
        get { return this.m_lteSfn; }
        internal set { this.m_lteSfn = value; }
      }
      public byte NumCells
      {
        get { return this.m_numCells; }
        internal set { this.m_numCells = value; }
      }
      public System.Collections.ObjectModel.ReadOnlyCollection<IeLteGsmRssiMeasurement.TagVersion1.GsmCellsElement> GsmCells
      {
        get { if (this.m_gsmCells == null) { this.m_gsmCells = new System.Collections.ObjectModel.ReadOnlyCollection<IeLteGsmRssiMeasurement.TagVersion1.GsmCellsElement>(new System.Collections.Generic.List<IeLteGsmRssiMeasurement.TagVersion1.GsmCellsElement>()); }; return this.m_gsmCells; }
        internal set { this.m_gsmCells = value; }
      }
      /// <summary>
      /// Class Decode
      ///</summary>
      public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
      {
        this.GsmFrameNumber = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor); this.LteSfn = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor); this.NumCells = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
        if (this.NumCells > 32)
        {
          context.AddRangeFaultWarning("gsm_cell.count", this.NumCells, "max is 32", cursor.BitPosition - 8, cursor.BitPosition - 1);
        }
        cursor.Move(8);
        int capacity = this.NumCells <= 32 ? this.NumCells : 32;
        var cells = new System.Collections.Generic.List<IeLteGsmRssiMeasurement.TagVersion1.GsmCellsElement>(capacity);
        for (int index = 0; index < 32 && index < this.NumCells; index++)
        {
          var cell = new IeLteGsmRssiMeasurement.TagVersion1.GsmCellsElement();
          cell.Decode(frame, cursor, context);
          cells.Add(cell);
        }
        this.GsmCells = new System.Collections.ObjectModel.ReadOnlyCollection<IeLteGsmRssiMeasurement.TagVersion1.GsmCellsElement>(cells);
      }
      public TagVersion1()
      {
      }
      /// <summary>
      /// Class GsmCellsElement
      ///</summary>
      [Serializable()]
      [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
      public class GsmCellsElement
      {
        private GsmBand m_gsmBand;
        private ushort m_arfcn;
        private ushort m_qsOffset;
        private ushort m_lnaState;
        private short m_rssiDbmx16;
        private short m_rssiAvgDbmx16;
        private short m_srxLevDbmx16;
        public GsmBand GsmBand
        {
          get { return this.m_gsmBand; }
          internal set { this.m_gsmBand = value; }
        }
        public ushort Arfcn
        {
          get { return this.m_arfcn; }
          internal set { this.m_arfcn = value; }
        }
        public ushort QsOffset
        {
          get { return this.m_qsOffset; }
          internal set { this.m_qsOffset = value; }
        }
        public ushort LnaState
        {
          get { return this.m_lnaState; }
          internal set { this.m_lnaState = value; }
        }
        public short RssiDbmx16
        {
          get { return this.m_rssiDbmx16; }
          internal set { this.m_rssiDbmx16 = value; }
        }
        public short RssiAvgDbmx16
        {
          get { return this.m_rssiAvgDbmx16; }
          internal set { this.m_rssiAvgDbmx16 = value; }
        }
        public short SrxLevDbmx16
        {
          get { return this.m_srxLevDbmx16; }
          internal set { this.m_srxLevDbmx16 = value; }
        }
        /// <summary>
        /// Class Decode
        ///</summary>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
          uint packed = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 16); byte[] bytes = new byte[2]; Cursor bitCursor = new Cursor<byte>(16, true);
          bytes[0] = (byte)((packed >> 8) & (0xFF));
          bytes[1] = (byte)(packed & (0xFF));
          int band = (int)DataBitConverter.ToUInt32BigEndian(bytes, bitCursor, 4);
          this.GsmBand = (GsmBand)(band); this.Arfcn = (ushort)DataBitConverter.ToUInt32BigEndian(bytes, bitCursor, 12);
          this.QsOffset = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
          this.LnaState = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
          this.RssiDbmx16 = DataBitConverter.ToInt16LittleEndian(frame.Data, cursor); this.RssiAvgDbmx16 = DataBitConverter.ToInt16LittleEndian(frame.Data, cursor); this.SrxLevDbmx16 = DataBitConverter.ToInt16LittleEndian(frame.Data, cursor);
        }
        public GsmCellsElement() { }
      }
    }
  }
}
