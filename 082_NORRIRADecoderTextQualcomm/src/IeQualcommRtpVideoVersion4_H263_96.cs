using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.Qualcomm;

namespace NORRIRA.Decoder.Text.Qualcomm
{
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeQualcommRtpVideoVersion4_H263_96
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.Qualcomm.IeQualcommRtpVideoVersion4_H263_96 ie, FormatData formatData, TextDecoderContext context) 
        {
            formatData.AddField("Marker", ie.Marker);
            formatData.AddField("F Flag", ie.FFlag);
            formatData.AddField("P Flag", ie.PFlag);
            formatData.AddField("SRC or QUANT", ie.SRCorQuant);
            string temporalReference = string.Empty;
            temporalReference = string.Format("{0}", Tables.PictureCodingTypeTable.Lookup(ie.L));
            formatData.AddField("Picture Coding Type", temporalReference);
        }
        public static string GetValueText(this NORRIRA.Decoder.Messages.Qualcomm.IeQualcommRtpVideoVersion4_H263_96 ie)
        {
            return string.Empty;
        }
        public static string GetName(this NORRIRA.Decoder.Messages.Qualcomm.IeQualcommRtpVideoVersion4_H263_96 ie)
        {
            return "RTP Video";
        }
    }
}
