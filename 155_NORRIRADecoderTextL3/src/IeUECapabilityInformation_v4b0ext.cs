using System.Text;

using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Text.SharedUtility;
using NORRIRA.Decoder.Text.L3.Tables;

namespace NORRIRA.Decoder.Text.L3
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class IeUECapabilityInformation_v4b0ext
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeUECapabilityInformation_v4b0ext ie, FormatData formatData, TextDecoderContext context)
        {
			if (ie.Optionalue_RadioAccessCapability_v4b0ext != null)
			{
				formatData.BeginIE("ue-RadioAccessCapability-v4b0ext", ie.Optionalue_RadioAccessCapability_v4b0ext.GetValueText());
				ie.Optionalue_RadioAccessCapability_v4b0ext.FormatIE(formatData, context);
				formatData.EndIE();
			}
		}
		public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeUECapabilityInformation_v4b0ext ie)
        {
            StringBuilder sb = new StringBuilder();
            return sb.ToString();
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeUECapabilityInformation_v4b0ext ie)
        {
            return @"UECapabilityInformation_v4b0ext";
        }
	}
}
