using System.CodeDom.Compiler;
using System.Text;
using System;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.DataModel;

namespace NORRIRA.Decoder.Messages.L3
{
  [Serializable]
  [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
  public class IeUL_DPCH_InfoPredef_v770ext
  {
    public byte _choice_2 { get; internal set; }
    public Tagfdd         Optionalfdd { get; internal set; }
    public Tagtdd         Optionaltdd { get; internal set; }
    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
    {
      this._choice_2 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
      switch (_choice_2)
      {
      case 0:
        var __fdd__ = new Tagfdd();
        __fdd__.Decode(frame, cursor, context);
        this.Optionalfdd = __fdd__;
        break;
      case 1:
        var __tdd__ = new Tagtdd();
        __tdd__.Decode(frame, cursor, context);
        this.Optionaltdd = __tdd__;
        break;
      }
    }
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class Tagfdd
    {
      public IeAsn1OptionalBitmap BitmapOfOptionalFlagsfdd { get; internal set; }
      public NumberOfTPC_Bits?    OptionalnumberOfTPC_Bits { get; internal set; }
      public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
      {
        var __BitmapOfOptionalFlagsfdd__ = new IeAsn1OptionalBitmap();
        __BitmapOfOptionalFlagsfdd__.Decode(frame, cursor, context, 1);
        this.BitmapOfOptionalFlagsfdd = __BitmapOfOptionalFlagsfdd__;
        if (BitmapOfOptionalFlagsfdd.BitFlagIsValidAndEnabled(0))
        {
          var __numberOfTPC_Bits__ = (int)0;
          OptionalnumberOfTPC_Bits = (NumberOfTPC_Bits)__numberOfTPC_Bits__;
        }
      }
    } // CLASS
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class Tagtdd
    {
      public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
      {
      }
    }
  } // CLASS
} // NAMESPACE
