using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Text.Qualcomm.Tables;
using NORRIRA.Decoder.Messages.Qualcomm;

namespace NORRIRA.Decoder.Text.Qualcomm
{
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeTdsGapParametersSubpacket
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.Qualcomm.IeTdsGapParametersSubpacket ie, FormatData formatData, TextDecoderContext context)
        {
            if (ie.OptionalVersion2 != null)
            {
                formatData.AddField("Gap Start Subfn", ie.OptionalVersion2.GapStartSubfn);
                formatData.AddField("Gap Start Pos", ie.OptionalVersion2.GapStartPos);
                formatData.AddField("Gap End Subfn", ie.OptionalVersion2.GapEndSubfn);
                formatData.AddField("Gap End Pos", ie.OptionalVersion2.GapEndPos);
                formatData.AddField("Gap Start Lte Subfn", ie.OptionalVersion2.GapStartLteSubfn);

            }

            if (ie.OptionalUnknownVersion != null)
            {
                formatData.BeginIE("Dummy IE", SharedUtility.IeDummyIE.GetValueText(ie.OptionalUnknownVersion));
                SharedUtility.IeDummyIE.FormatIE(ie.OptionalUnknownVersion, formatData, context);
                formatData.EndIE();
            }
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.Qualcomm.IeTdsGapParametersSubpacket ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.Qualcomm.IeTdsGapParametersSubpacket ie)
        {
            return "Cdma Cell Measurement Result Subpacket";
        }
    }
}
