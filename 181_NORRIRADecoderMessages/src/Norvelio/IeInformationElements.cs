namespace NORRIRA.Decoder.Messages.Norvelio
{
  using System;
  using System.Collections.Generic;
  using System.Collections.ObjectModel;
  using System.Text;
  using NORRIRA.DataModel;
  using NORRIRA.Decoder.Messages.SharedUtility;
  using NORRIRA.Decoder.Messages.L3;
  using NORRIRA.Decoder.Framework;
  using System.CodeDom.Compiler;

  /// <summary>
  /// Decoder for: GSM Dedicated Measurement Information
  /// </summary>
  [SerializableAttribute()]
  [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
  public class IeGsmDedicatedMeasurementInformation
  {
    private byte rxqualFull;
    private byte rxqualSub;
    private byte timingAdvance;
    private byte powerClass;
    private byte rxlevFull;
    private byte rxlevSub;
    private byte fer;
    private byte bler;

    /// <summary>
    /// Gets RxqualFull
    /// </summary>
    public byte RxqualFull
    {
      get { return this.rxqualFull; }
      internal set { this.rxqualFull = value; }
    }

    /// <summary>
    /// Gets RxqualSub
    /// </summary>
    public byte RxqualSub
    {
      get { return this.rxqualSub; }
      internal set { this.rxqualSub = value; }
    }

    /// <summary>
    /// Gets TimingAdvance
    /// </summary>
    public byte TimingAdvance
    {
      get { return this.timingAdvance; }
      internal set { this.timingAdvance = value; }
    }

    /// <summary>
    /// Gets PowerClass
    /// </summary>
    public byte PowerClass
    {
      get { return this.powerClass; }
      internal set { this.powerClass = value; }
    }

    /// <summary>
    /// Gets RxlevFull
    /// </summary>
    public byte RxlevFull
    {
      get { return this.rxlevFull; }
      internal set { this.rxlevFull = value; }
    }

    /// <summary>
    /// Gets RxlevSub
    /// </summary>
    public byte RxlevSub
    {
      get { return this.rxlevSub; }
      internal set { this.rxlevSub = value; }
    }

    /// <summary>
    /// Gets Fer
    /// </summary>
    public byte Fer
    {
      get { return this.fer; }
      internal set { this.fer = value; }
    }

    /// <summary>
    /// Gets Bler
    /// </summary>
    public byte Bler
    {
      get { return this.bler; }
      internal set { this.bler = value; }
    }

    /// <summary>
    /// Decoder implementation for GSM Dedicated Measurement Information
    /// </summary>
    /// <param name="frame">Reference to data frame</param>
    /// <param name="cursor">Reference to cursor</param>
    /// <param name="context">Reference to decoder context.</param>
    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
    {
      RxlevFull = DataBitConverter.ToByteBigEndian(frame.Data, cursor); 
      RxqualFull = DataBitConverter.ToByteBigEndian(frame.Data, cursor); 
      RxqualSub = DataBitConverter.ToByteBigEndian(frame.Data, cursor); 
      TimingAdvance = DataBitConverter.ToByteBigEndian(frame.Data, cursor); 
      PowerClass = DataBitConverter.ToByteBigEndian(frame.Data, cursor); 
      RxlevSub = DataBitConverter.ToByteBigEndian(frame.Data, cursor); 
      Fer = DataBitConverter.ToByteBigEndian(frame.Data, cursor); 
      Bler = DataBitConverter.ToByteBigEndian(frame.Data, cursor); 
    }
  }

  /// <summary>
  /// Decoder for: Scell Sintra Search
  /// </summary>
  [SerializableAttribute()]
  [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
  public class IeScell_SintraSearch
  {
    private byte sintraSearch;

    /// <summary>
    /// Gets SintraSearch
    /// </summary>
    public byte SintraSearch
    {
      get { return this.sintraSearch; }
      internal set { this.sintraSearch = value; }
    }

    /// <summary>
    /// Decoder implementation for Scell Sintra Search
    /// </summary>
    /// <param name="frame">Reference to data frame</param>
    /// <param name="cursor">Reference to cursor</param>
    /// <param name="context">Reference to decoder context.</param>
    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
    {
      SintraSearch = DataBitConverter.ToByteBigEndian(frame.Data, cursor); 
    }
  }

  /// <summary>
  /// Decoder for: Rlc Gprs Quality of Service
  /// </summary>
  [SerializableAttribute()]
  [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
  public class IeRlcGprsQualityOfService
  {
    private uint rlcThroughputUplink_bps;
    private uint rlcThroughputDownlink_bps;
    private byte rlcRetransmissionsUplink;

    /// <summary>
    /// Gets RlcThroughputUplink_bps
    /// </summary>
    public uint RlcThroughputUplink_bps
    {
      get { return this.rlcThroughputUplink_bps; }
      internal set { this.rlcThroughputUplink_bps = value; }
    }

    /// <summary>
    /// Gets RlcThroughputDownlink_bps
    /// </summary>
    public uint RlcThroughputDownlink_bps
    {
      get { return this.rlcThroughputDownlink_bps; }
      internal set { this.rlcThroughputDownlink_bps = value; }
    }

    /// <summary>
    /// Gets RlcRetransmissionsUplink
    /// </summary>
    public byte RlcRetransmissionsUplink
    {
      get { return this.rlcRetransmissionsUplink; }
      internal set { this.rlcRetransmissionsUplink = value; }
    }

    /// <summary>
    /// Decoder implementation for Rlc Gprs Quality of Service
    /// </summary>
    /// <param name="frame">Reference to data frame</param>
    /// <param name="cursor">Reference to cursor</param>
    /// <param name="context">Reference to decoder context.</param>
    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
    {
      RlcThroughputUplink_bps = DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 32); 
      RlcThroughputDownlink_bps = DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 32); 
      RlcRetransmissionsUplink = DataBitConverter.ToByteBigEndian(frame.Data, cursor); 
    }
  }

  /// <summary>
  /// Decoder for: Scell Ura Identity List
  /// </summary>
  [SerializableAttribute()]
  [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
  public class IeScell_UraIdentityList
  {
    private byte numUraIds;
    private ReadOnlyCollection<ushort> optionalUraIdList;

    /// <summary>
    /// Gets NumUraIds
    /// </summary>
    public byte NumUraIds
    {
      get { return this.numUraIds; }
      internal set { this.numUraIds = value; }
    }

    /// <summary>
    /// Gets OptionalUraIdList
    /// </summary>
    public ReadOnlyCollection<ushort> OptionalUraIdList
    {
      get { return this.optionalUraIdList; }
      internal set { this.optionalUraIdList = value; }
    }

    /// <summary>
    /// Decoder implementation for Scell Ura Identity List
    /// </summary>
    /// <param name="frame">Reference to data frame</param>
    /// <param name="cursor">Reference to cursor</param>
    /// <param name="context">Reference to decoder context.</param>
    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
    {
      NumUraIds = DataBitConverter.ToByteBigEndian(frame.Data, cursor); 

      if (NumUraIds > 0)
      {
        int initialCapacity =  (NumUraIds > 256 ? 256 : (int)NumUraIds);
        List<ushort> tempOptionalUraIdList = new List<ushort>(initialCapacity);
        for( int i = 0; (i < 256 && i < NumUraIds); ++i)
        { 
          tempOptionalUraIdList.Add(DataBitConverter.ToUInt16BigEndian(frame.Data, cursor)); 
        }

        OptionalUraIdList = new ReadOnlyCollection<ushort>(tempOptionalUraIdList);
      }
    }
  }

  /// <summary>
  /// Decoder for: Mm Protocol State
  /// </summary>
  [SerializableAttribute()]
  [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
  public class IeMmProtocolState
  {
    private byte moduleState;

    /// <summary>
    /// Gets ModuleState
    /// </summary>
    public byte ModuleState
    {
      get { return this.moduleState; }
      internal set { this.moduleState = value; }
    }

    /// <summary>
    /// Decoder implementation for Mm Protocol State
    /// </summary>
    /// <param name="frame">Reference to data frame</param>
    /// <param name="cursor">Reference to cursor</param>
    /// <param name="context">Reference to decoder context.</param>
    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
    {
cursor.Move(8); 
ModuleState = DataBitConverter.ToByteBigEndian(frame.Data, cursor); 
cursor.Move(16); 
    }
  }

  /// <summary>
  /// Decoder for: Scell Cell Identifier
  /// </summary>
  [SerializableAttribute()]
  [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
  public class IeScell_CellIdentifier
  {
    private uint cellId;

    /// <summary>
    /// Gets CellId
    /// </summary>
    public uint CellId
    {
      get { return this.cellId; }
      internal set { this.cellId = value; }
    }

    /// <summary>
    /// Decoder implementation for Scell Cell Identifier
    /// </summary>
    /// <param name="frame">Reference to data frame</param>
    /// <param name="cursor">Reference to cursor</param>
    /// <param name="context">Reference to decoder context.</param>
    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
    {
cursor.Move(4); 
CellId = DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 28); 
    }
  }

  /// <summary>
  /// Decoder for: Hsupa Erucch Tx Power
  /// </summary>
  [SerializableAttribute()]
  [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
  public class IeHsupaErucchTxPower
  {
    private byte rawHsupaErucchTxPower;

    /// <summary>
    /// Gets RawHsupaErucchTxPower
    /// </summary>
    public byte RawHsupaErucchTxPower
    {
      get { return this.rawHsupaErucchTxPower; }
      internal set { this.rawHsupaErucchTxPower = value; }
    }

    /// <summary>
    /// Decoder implementation for Hsupa Erucch Tx Power
    /// </summary>
    /// <param name="frame">Reference to data frame</param>
    /// <param name="cursor">Reference to cursor</param>
    /// <param name="context">Reference to decoder context.</param>
    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
    {
RawHsupaErucchTxPower = DataBitConverter.ToByteBigEndian(frame.Data, cursor); 
cursor.Move(24); 
    }

    public int HsupaErucchTxPower { get { return RawHsupaErucchTxPower == byte.MaxValue ? int.MaxValue : (RawHsupaErucchTxPower - 71); } }
  }
}
