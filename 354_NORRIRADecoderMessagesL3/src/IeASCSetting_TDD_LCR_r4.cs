using System;
using System.Text;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.L3
{
  [Serializable]
  [GeneratedCode("EMPSL","2.0 (C#.NET)")]
  public class IeASCSetting_TDD_LCR_r4
  {
    public IeAsn1OptionalBitmap BitmapOfOptionalFlags 
    { 
      get;
      internal set;
    }

    public IeAccessServiceClass_TDD_LCR_r4 OptionalaccessServiceClass_TDD_LCR 
    { 
      get;
      internal set;
    }

    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
    {
      var tmpBitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
      tmpBitmapOfOptionalFlags.Decode(frame, cursor, context, 1);
      BitmapOfOptionalFlags = tmpBitmapOfOptionalFlags;
      if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
      {
        var tmpaccessServiceClass_TDD_LCR = new IeAccessServiceClass_TDD_LCR_r4();
        tmpaccessServiceClass_TDD_LCR.Decode(frame, cursor, context);
        OptionalaccessServiceClass_TDD_LCR = tmpaccessServiceClass_TDD_LCR;
      }
    }
  }
}
