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
  public class IeRLC_Info_r7
  {
    public IeAsn1OptionalBitmap BitmapOfOptionalFlags 
    { 
      get;
      internal set;
    }

    public IeUL_RLC_Mode Optionalul_RLC_Mode 
    { 
      get;
      internal set;
    }

    public IeDL_RLC_Mode_r7 Optionaldl_RLC_Mode 
    { 
      get;
      internal set;
    }

    public byte rlc_OneSidedReEst 
    { 
      get;
      internal set;
    }

    public IeDummyIE OptionalaltE_bitInterpretation 
    { 
      get;
      internal set;
    }

    public IeDummyIE OptionaluseSpecialValueOfHEField 
    { 
      get;
      internal set;
    }

    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
    {
      var tmpBitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
      tmpBitmapOfOptionalFlags.Decode(frame, cursor, context, 4);
      BitmapOfOptionalFlags = tmpBitmapOfOptionalFlags;
      if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
      {
        var tmpul_RLC_Mode = new IeUL_RLC_Mode();
        tmpul_RLC_Mode.Decode(frame, cursor, context);
        Optionalul_RLC_Mode = tmpul_RLC_Mode;
      }
      if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1))
      {
        var tmpdl_RLC_Mode = new IeDL_RLC_Mode_r7();
        tmpdl_RLC_Mode.Decode(frame, cursor, context);
        Optionaldl_RLC_Mode = tmpdl_RLC_Mode;
      }
      rlc_OneSidedReEst = (byte) DataBitConverter.ToUInt32BigEndian( frame.Data, cursor, 1 );
      if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(2))
      {
        var tmpaltE_bitInterpretation = new IeDummyIE();
        tmpaltE_bitInterpretation.Decode(frame, cursor, context);
        OptionalaltE_bitInterpretation = tmpaltE_bitInterpretation;
      }
      if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(3))
      {
        var tmpuseSpecialValueOfHEField = new IeDummyIE();
        tmpuseSpecialValueOfHEField.Decode(frame, cursor, context);
        OptionaluseSpecialValueOfHEField = tmpuseSpecialValueOfHEField;
      }
    }
  }
}
