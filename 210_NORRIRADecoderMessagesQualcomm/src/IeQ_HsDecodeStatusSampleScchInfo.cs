using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

using System;
using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Messages.Qualcomm
{
  [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
  [Serializable]
  public class IeQ_HsDecodeStatusSampleScchInfo
  {
    private byte winningScchIndex;
    private byte hsScchOrder;
    private byte hsScchType;

    /// <summary>Index of the Winning SCCH</summary>
    /// <filter>0..5</filter>
    public byte WinningScchIndex
    {
      get
      {
        return this.winningScchIndex;
      }
      internal set
      {
        this.winningScchIndex = value;
      }
    }

    /// <summary>HS_SCCH Order</summary>
    /// <filter>0..1</filter>
    public byte HS_SCCHOrder
    {
      get
      {
        return this.hsScchOrder;
      }
      internal set
      {
        this.hsScchOrder = value;
      }
    }

    /// <summary>HS_SCCH Type</summary>
    /// <filter>0..3</filter>
    public byte HS_SCCHType
    {
      get
      {
        return this.hsScchType;
      }
      internal set
      {
        this.hsScchType = value;
      }
    }

    /// <summary>Decodes the message data.</summary>
    /// <param name="frame">Data frame.</param>
    /// <param name="cursor">Cursor.</param>
    /// <param name="context">Decoder context.</param>
    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
    {
      cursor.Move((byte) 2);
      this.WinningScchIndex = (byte) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, (byte) 3);
      this.HS_SCCHOrder = (byte) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, (byte) 1);
      this.HS_SCCHType = (byte) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, (byte) 2);
      cursor.Move(8);
    }
  }
}
