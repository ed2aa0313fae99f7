using NORRIRA.Decoder.Text.L3.Tables;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Text;
using System.Text;

namespace NORRIRA.Decoder.Text.L3
{
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeDL_TS_ChannelisationCodesShort
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeDL_TS_ChannelisationCodesShort ie, FormatData formatData, TextDecoderContext context)
        {
            string codesRepresentationValue = string.Empty;
            if(ie._choice_2 == 0)
            {
                codesRepresentationValue = "consecutive";
            }
            else if(ie._choice_2 == 1)
            {
                codesRepresentationValue = "bitmap";
            }
            else
            {
                codesRepresentationValue = "ERROR Unknown choice";
            }
            formatData.AddField("codesRepresentation", codesRepresentationValue);
            if(ie.Optionalconsecutive != null)
            {
                string firstChannelisationCodeValue = string.Empty;
                firstChannelisationCodeValue = string.Format("{0}", DL_TS_ChannelisationCodeTable.Lookup(ie.Optionalconsecutive.firstChannelisationCode));
                formatData.AddField("firstChannelisationCode", firstChannelisationCodeValue);
                string lastChannelisationCodeValue = string.Empty;
                lastChannelisationCodeValue = string.Format("{0}", DL_TS_ChannelisationCodeTable.Lookup(ie.Optionalconsecutive.lastChannelisationCode));
                formatData.AddField("lastChannelisationCode", lastChannelisationCodeValue);
            }
            if(ie.Optionalbitmap != null)
            {
                formatData.AddField("bitmap-chCode16-SF16", ie.Optionalbitmap.bitmap_chCode16_SF16);
                formatData.AddField("bitmap-chCode15-SF16", ie.Optionalbitmap.bitmap_chCode15_SF16);
                formatData.AddField("bitmap-chCode14-SF16", ie.Optionalbitmap.bitmap_chCode14_SF16);
                formatData.AddField("bitmap-chCode13-SF16", ie.Optionalbitmap.bitmap_chCode13_SF16);
                formatData.AddField("bitmap-chCode12-SF16", ie.Optionalbitmap.bitmap_chCode12_SF16);
                formatData.AddField("bitmap-chCode11-SF16", ie.Optionalbitmap.bitmap_chCode11_SF16);
                formatData.AddField("bitmap-chCode10-SF16", ie.Optionalbitmap.bitmap_chCode10_SF16);
                formatData.AddField("bitmap-chCode9-SF16", ie.Optionalbitmap.bitmap_chCode9_SF16);
                formatData.AddField("bitmap-chCode8-SF16", ie.Optionalbitmap.bitmap_chCode8_SF16);
                formatData.AddField("bitmap-chCode7-SF16", ie.Optionalbitmap.bitmap_chCode7_SF16);
                formatData.AddField("bitmap-chCode6-SF16", ie.Optionalbitmap.bitmap_chCode6_SF16);
                formatData.AddField("bitmap-chCode5-SF16", ie.Optionalbitmap.bitmap_chCode5_SF16);
                formatData.AddField("bitmap-chCode4-SF16", ie.Optionalbitmap.bitmap_chCode4_SF16);
                formatData.AddField("bitmap-chCode3-SF16", ie.Optionalbitmap.bitmap_chCode3_SF16);
                formatData.AddField("bitmap-chCode2-SF16", ie.Optionalbitmap.bitmap_chCode2_SF16);
                formatData.AddField("bitmap-chCode1-SF16", ie.Optionalbitmap.bitmap_chCode1_SF16);
            }
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeDL_TS_ChannelisationCodesShort ie)
        {
            var retVal = string.Empty;
            return retVal;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeDL_TS_ChannelisationCodesShort ie)
        {
            return "DL_TS_ChannelisationCodesShort";
        }

    }
}
