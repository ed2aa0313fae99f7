using System;
using System.Collections.Generic;
using System.Text;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework;
using NORRIRA.DataModel;

namespace NORRIRA.Decoder.Messages.Data
{
  [Serializable]
  [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
  public class IeBOOTPOptLogS
  {
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class LogServerElement
    {
      byte m_ipB1;
      byte m_ipB2;
      byte m_ipB3;
      byte m_ipB4;
      public byte IP_B1
      {
        get
        {
          return this.m_ipB1;
        }
        internal set
        {
          this.m_ipB1 = value;
        }
      }
      public byte IP_B2
      {
        get
        {
          return this.m_ipB2;
        }
        internal set
        {
          this.m_ipB2 = value;
        }
      }
      public byte IP_B3
      {
        get
        {
          return this.m_ipB3;
        }
        internal set
        {
          this.m_ipB3 = value;
        }
      }
      public byte IP_B4
      {
        get
        {
          return this.m_ipB4;
        }
        internal set
        {
          this.m_ipB4 = value;
        }
      }
    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
      {
        IP_B1 = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
        IP_B2 = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
        IP_B3 = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
        IP_B4 = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
      }
    }
   byte m_length;
   System.Collections.ObjectModel.ReadOnlyCollection<LogServerElement> m_LogServer;

    public byte Length
    {
      get
      {
        return this.m_length;
      }
      internal set
      {
        this.m_length = value;
      }
    }

   public System.Collections.ObjectModel.ReadOnlyCollection<LogServerElement> LogServer
    {
      get
      {
        if (this.m_LogServer == null)
          this.m_LogServer = new System.Collections.ObjectModel.ReadOnlyCollection<LogServerElement>(new System.Collections.Generic.List<LogServerElement>());
        return this.m_LogServer;
      }
      internal set
      {
        if (this.m_LogServer != value)
        {
          this.m_LogServer = value;
        }
      }
    }
    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
    {
      Length = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
      int loopCount2 = (Length/4 > 64) ? 64 : (int)(Length/4);
      System.Collections.Generic.List<LogServerElement> _LogServer = new System.Collections.Generic.List<LogServerElement>(loopCount2);
      for (int index2 = 0; index2 < loopCount2; index2++)
      {
        LogServerElement LogServer = new LogServerElement();
        LogServer.Decode(frame,cursor,context);
        _LogServer.Add(LogServer);
      }
      LogServer = new System.Collections.ObjectModel.ReadOnlyCollection<LogServerElement>(_LogServer);
    }
  }
}
