using System;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.HiSilicon
{
  [Serializable]
  [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
  public class IeDlThroughputInformation
  {
    private uint m_cw0TotalBitNum;
    private uint m_cw1TotalBitNum;
    private uint m_totalBitNum;

    /// <summary>
    ///   7.13.2.2.1
    /// </summary>
    public uint CW0TotalBitNum
    {
      get
      {
        return m_cw0TotalBitNum;
      }

      internal set
      {
        m_cw0TotalBitNum = value;
      }
    }

    /// <summary>
    ///   7.13.2.2.2
    /// </summary>
    public uint CW1TotalBitNum
    {
      get
      {
        return m_cw1TotalBitNum;
      }

      internal set
      {
        m_cw1TotalBitNum = value;
      }
    }

    /// <summary>
    ///   7.13.2.2.3
    /// </summary>
    public uint TotalBitNum
    {
      get
      {
        return m_totalBitNum;
      }

      internal set
      {
        m_totalBitNum = value;
      }
    }

    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
    {
      CW0TotalBitNum = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);

      CW1TotalBitNum = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);

      TotalBitNum = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
    }
  }
}
