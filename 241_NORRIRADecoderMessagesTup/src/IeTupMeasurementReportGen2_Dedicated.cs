using System;
using System.CodeDom.Compiler;

using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.Tup
{
  [Serializable]
  [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
  public class IeTupMeasurementReportGen2_Dedicated
  {
    private byte m_timingAdvance;

    private byte m_commandedTxPower;

    private byte m_actualTxPower;

    private byte m_maxRltc;

    private byte m_currentRltc;

    private IeTupSignalStrengthValueShort7Bit m_rxLevFull;

    private IeTupSignalStrengthValueShort7Bit m_rxLevSub;

    private byte m_rxQualFull;

    private byte m_rxQualSub;

    private byte m_reserved;
    
    public byte TimingAdvance
    {
      get { return m_timingAdvance; }
      internal set { m_timingAdvance = value; }
    }
    
    public byte CommandedTxPower
    {
      get { return m_commandedTxPower; }
      internal set { m_commandedTxPower = value; }
    }
    
    public byte ActualTxPower
    {
      get { return m_actualTxPower; }
      internal set { m_actualTxPower = value; }
    }
    
    public byte MaxRltc
    {
      get { return m_maxRltc; }
      internal set { m_maxRltc = value; }
    }
    
    public byte CurrentRltc
    {
      get { return m_currentRltc; }
      internal set { m_currentRltc = value; }
    }
    
    public IeTupSignalStrengthValueShort7Bit RxLevFull
    {
      get { return m_rxLevFull; }
      internal set { m_rxLevFull = value; }
    }
    
    public IeTupSignalStrengthValueShort7Bit RxLevSub
    {
      get { return m_rxLevSub; }
      internal set { m_rxLevSub = value; }
    }
    
    public byte RxQualFull
    {
      get { return m_rxQualFull; }
      internal set { m_rxQualFull = value; }
    }
    
    public byte RxQualSub
    {
      get { return m_rxQualSub; }
      internal set { m_rxQualSub = value; }
    }
    
    public byte Reserved
    {
      get { return m_reserved; }
      internal set { m_reserved = value; }
    }
    
    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
    {
      TimingAdvance = (byte) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 6);
      
      CommandedTxPower = (byte) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 5);
      
      ActualTxPower = (byte) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 5);
      
      MaxRltc = (byte) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
      
      CurrentRltc = (byte) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 7);
      IeTupSignalStrengthValueShort7Bit RxLevFullTemp = new IeTupSignalStrengthValueShort7Bit();
      RxLevFullTemp.Decode(frame, cursor, context);
      
      RxLevFull = RxLevFullTemp;
      
      IeTupSignalStrengthValueShort7Bit RxLevSubTemp = new IeTupSignalStrengthValueShort7Bit();
      RxLevSubTemp.Decode(frame, cursor, context);
      
      RxLevSub = RxLevSubTemp;
      
      RxQualFull = (byte) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
      
      RxQualSub = (byte) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
      
      Reserved = (byte) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
    }
  }
}
