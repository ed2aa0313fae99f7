using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.Qualcomm;
using NORRIRA.Decoder.Text.Qualcomm.Tables;

namespace NORRIRA.Decoder.Text.Qualcomm
{
    [GeneratedCode(@"EMPSL", @"2.0 (C#.NET)")]
    public static class IePhrConfigurationPart1
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.Qualcomm.IePhrConfigurationPart1 ie, FormatData formatData, TextDecoderContext context)
        {

		{
			string epslloopValue = string.Empty;
			epslloopValue = string.Format(@"{0}", ie.PhrEnable);
			formatData.AddField(@"PHR Enabled", epslloopValue);
		}

			formatData.AddField(@"Periodic PHR Timer Value", ie.PeriodicPhrTimerValue);
			formatData.AddField(@"Prohibit PHR Timer Value", ie.ProhibitPhrTimerValue);
        }

    public static string GetValueText(this NORRIRA.Decoder.Messages.Qualcomm.IePhrConfigurationPart1 ie)
    {

        return string.Empty;
    }

    public static string GetName(this NORRIRA.Decoder.Messages.Qualcomm.IePhrConfigurationPart1 ie)
    {

        return @"Configuration Part 1";
    }


    }
}
