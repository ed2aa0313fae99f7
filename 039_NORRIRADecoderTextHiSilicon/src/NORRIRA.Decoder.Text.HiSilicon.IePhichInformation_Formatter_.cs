using System.CodeDom.Compiler;

using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.HiSilicon;

namespace NORRIRA.Decoder.Text.HiSilicon
{
    /// <summary>
	/// Defines extension methods to decode IePhichInformation 
	/// </summary>
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IePhichInformation
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.HiSilicon.IePhichInformation ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField("", ie.AckAccuNum);
            formatData.AddField("", ie.NakAccuNum);
            formatData.AddField("", ie.AccuTotalNum);
            formatData.AddField("", ie.FirstTransNackNum);
            formatData.AddField("", ie.FirstTransNum);
            formatData.AddField("", ie.ReTransFailNum);
            formatData.AddField("", ie.ReTransNum);
            formatData.AddField("", ie.ResidualFailNum);
            formatData.AddField("", ie.ResidualNum);
        }
        public static string GetValueText(this NORRIRA.Decoder.Messages.HiSilicon.IePhichInformation ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.HiSilicon.IePhichInformation ie)
        {
            return "IE_PHICH_INFORMATION";
        }
    }
}
