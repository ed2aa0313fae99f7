#pragma warning disable 1591
namespace NORRIRA.Decoder.Text.L3
{
    using System.CodeDom.Compiler;
    using System.Linq;
    using System.Text;

    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.L3;
    using NORRIRA.DataModel;


    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeVoiceDomainPreferenceAndUesUsageSetting
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeVoiceDomainPreferenceAndUesUsageSetting ie, FormatData formatData, TextDecoderContext context)
        {
			// Length : INT8U
			formatData.AddField(@"Length", ie.Length);

			// UesUsageSetting : UesUsageSetting
			string UesUsageSettingIeText = string.Empty;
			UesUsageSettingIeText = string.Format("{0}", Tables.UesUsageSettingTable.Lookup(ie.UesUsageSetting));
			formatData.AddField(@"UE's Usage Setting", UesUsageSettingIeText);

			// VoiceDomainPreferenceForEutran : VoiceDomainPreferenceForEutran
			string VoiceDomainPreferenceForEutranIeText = string.Empty;
			VoiceDomainPreferenceForEutranIeText = string.Format("{0}", Tables.VoiceDomainPreferenceForEutranTable.Lookup(ie.VoiceDomainPreferenceForEutran));
			formatData.AddField(@"Voice Domain Preference for E-UTRAN", VoiceDomainPreferenceForEutranIeText);
        }
        
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeVoiceDomainPreferenceAndUesUsageSetting ie)
        {
			return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeVoiceDomainPreferenceAndUesUsageSetting ie)
        {
            return "Voice Domain Preference and UE's Usage Setting";
        }
    }
}
