using System;
using System.CodeDom.Compiler;

using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.Tup
{
  [Serializable]
  [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
  public class IeTimeSlotInfo8Bit
  {
    private byte m_ts7;

    private byte m_ts6;

    private byte m_ts5;

    private byte m_ts4;

    private byte m_ts3;

    private byte m_ts2;

    private byte m_ts1;

    private byte m_ts0;
    
    public byte Ts7
    {
      get { return m_ts7; }
      internal set { m_ts7 = value; }
    }
    
    public byte Ts6
    {
      get { return m_ts6; }
      internal set { m_ts6 = value; }
    }
    
    public byte Ts5
    {
      get { return m_ts5; }
      internal set { m_ts5 = value; }
    }
    
    public byte Ts4
    {
      get { return m_ts4; }
      internal set { m_ts4 = value; }
    }
    
    public byte Ts3
    {
      get { return m_ts3; }
      internal set { m_ts3 = value; }
    }
    
    public byte Ts2
    {
      get { return m_ts2; }
      internal set { m_ts2 = value; }
    }
    
    public byte Ts1
    {
      get { return m_ts1; }
      internal set { m_ts1 = value; }
    }
    
    public byte Ts0
    {
      get { return m_ts0; }
      internal set { m_ts0 = value; }
    }
    
    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
    {
      Ts7 = (byte) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
      
      Ts6 = (byte) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
      
      Ts5 = (byte) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
      
      Ts4 = (byte) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
      
      Ts3 = (byte) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
      
      Ts2 = (byte) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
      
      Ts1 = (byte) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
      
      Ts0 = (byte) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
    }
  }
}
