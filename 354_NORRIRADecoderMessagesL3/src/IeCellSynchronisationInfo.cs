using System;
using System.CodeDom.Compiler;
using System.Text;

using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.L3 
{ 
  [Serializable]
  [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
  public class IeCellSynchronisationInfo
  {
    public System.Byte _choice_2 { get; internal set; }
    public Tagfdd Optionalfdd { get; internal set; }
    public Tagtdd Optionaltdd { get; internal set; }

    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
    {
      _choice_2 = ((Byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, ((byte)1)));
      switch(_choice_2)
      {
        case 0:
          var L_Optionalfdd = new Tagfdd();
          L_Optionalfdd.Decode(frame, cursor, context);
          Optionalfdd = L_Optionalfdd;
          break;
        case 1:
          var L_Optionaltdd = new Tagtdd();
          L_Optionaltdd.Decode(frame, cursor, context);
          Optionaltdd = L_Optionaltdd;
          break;
      }
    }

    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class Tagfdd
    {
      public IeAsn1OptionalBitmap BitmapOfOptionalFlagsfdd { get; internal set; }
      public IeCountC_SFN_Frame_difference OptionalcountC_SFN_Frame_difference { get; internal set; }
      public System.UInt16 tm { get; internal set; }

      public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
      {
        var L_BitmapOfOptionalFlagsfdd = new IeAsn1OptionalBitmap();
        L_BitmapOfOptionalFlagsfdd.Decode(frame, cursor, context, 1);
        BitmapOfOptionalFlagsfdd = L_BitmapOfOptionalFlagsfdd;
        if(BitmapOfOptionalFlagsfdd.BitFlagIsValidAndEnabled(0))
        {
          var L_OptionalcountC_SFN_Frame_difference = new IeCountC_SFN_Frame_difference();
          L_OptionalcountC_SFN_Frame_difference.Decode(frame, cursor, context);
          OptionalcountC_SFN_Frame_difference = L_OptionalcountC_SFN_Frame_difference;
        }
        tm = DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
      }

    }

    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class Tagtdd
    {
      public IeAsn1OptionalBitmap BitmapOfOptionalFlagstdd { get; internal set; }
      public IeCountC_SFN_Frame_difference OptionalcountC_SFN_Frame_difference { get; internal set; }

      public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
      {
        var L_BitmapOfOptionalFlagstdd = new IeAsn1OptionalBitmap();
        L_BitmapOfOptionalFlagstdd.Decode(frame, cursor, context, 1);
        BitmapOfOptionalFlagstdd = L_BitmapOfOptionalFlagstdd;
        if(BitmapOfOptionalFlagstdd.BitFlagIsValidAndEnabled(0))
        {
          var L_OptionalcountC_SFN_Frame_difference = new IeCountC_SFN_Frame_difference();
          L_OptionalcountC_SFN_Frame_difference.Decode(frame, cursor, context);
          OptionalcountC_SFN_Frame_difference = L_OptionalcountC_SFN_Frame_difference;
        }
      }

    }

  }

} 
