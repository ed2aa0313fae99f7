using System.Text;

using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Text.SharedUtility;
using NORRIRA.Decoder.Text.L3.Tables;

namespace NORRIRA.Decoder.Text.L3
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class IeRRCConnectionRelease_v770ext_IEs
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeRRCConnectionRelease_v770ext_IEs ie, FormatData formatData, TextDecoderContext context)
        {
			string s;
			if (ie.OptionalueMobilityStateIndicator != null)
			{
				s = string.Empty;
				s = $"{High_MobilityDetectedTable.Lookup(ie.OptionalueMobilityStateIndicator.Value)}";
				formatData.AddField("ueMobilityStateIndicator", s);
			}
		}
		public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeRRCConnectionRelease_v770ext_IEs ie)
        {
            StringBuilder sb = new StringBuilder();
            return sb.ToString();
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeRRCConnectionRelease_v770ext_IEs ie)
        {
            return @"RRCConnectionRelease_v770ext_IEs";
        }
	}
}
