using System;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.Pelrebex
{
  [Serializable]
  [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
  public class IeT_MOBILE_ALLOCATION
  {
    private ushort m_rfChannelCount;
    private IeT_MA_FIELD m_rfChannelNumber;

    public ushort rfChannelCount
    {
      get
      {
        return this.m_rfChannelCount;
      }
      internal set
      {
        this.m_rfChannelCount = value;
      }
    }

    public IeT_MA_FIELD rfChannelNumber
    {
      get
      {
        return this.m_rfChannelNumber;
      }
      internal set
      {
        this.m_rfChannelNumber = value;
      }
    }

    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
    {
      this.rfChannelCount = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
      IeT_MA_FIELD ietMaField = new IeT_MA_FIELD();
      ietMaField.Decode(frame, cursor, context);
      this.rfChannelNumber = ietMaField;
    }
  }
}
