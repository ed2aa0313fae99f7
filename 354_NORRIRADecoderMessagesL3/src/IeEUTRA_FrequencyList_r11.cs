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
  public class IeEUTRA_FrequencyList_r11
  {
    public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }
    public IeEUTRA_FrequencyRemoval_r11 eutraFrequencyRemoval { get; internal set; }
    public IeEUTRA_FrequencyInfoList_r11         OptionaleutraNewFrequencies { get; internal set; }
    public IeEUTRA_SIAcquisition_r11         OptionaleutraSIAcquisition { get; internal set; }
    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
    {
      var __BitmapOfOptionalFlags__ = new IeAsn1OptionalBitmap();
      __BitmapOfOptionalFlags__.Decode(frame, cursor, context, 2);
      this.BitmapOfOptionalFlags = __BitmapOfOptionalFlags__;
      var __eutraFrequencyRemoval__ = new IeEUTRA_FrequencyRemoval_r11();
      __eutraFrequencyRemoval__.Decode(frame, cursor, context);
      this.eutraFrequencyRemoval = __eutraFrequencyRemoval__;
      if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
      {
        var __eutraNewFrequencies__ = new IeEUTRA_FrequencyInfoList_r11();
        __eutraNewFrequencies__.Decode(frame, cursor, context);
        this.OptionaleutraNewFrequencies = __eutraNewFrequencies__;
      }
      if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1))
      {
        var __eutraSIAcquisition__ = new IeEUTRA_SIAcquisition_r11();
        __eutraSIAcquisition__.Decode(frame, cursor, context);
        this.OptionaleutraSIAcquisition = __eutraSIAcquisition__;
      }
    }
  } // CLASS
} // NAMESPACE
