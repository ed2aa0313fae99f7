using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.Qualcomm;
using NORRIRA.Decoder.Text.Qualcomm.Tables;

namespace NORRIRA.Decoder.Text.Qualcomm
{
    [GeneratedCode(@"EMPSL", @"2.0 (C#.NET)")]
    public static class IePuschTpcConfiguration
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.Qualcomm.IePuschTpcConfiguration ie, FormatData formatData, TextDecoderContext context)
        {

		{
			string epslloopValue = string.Empty;
			epslloopValue = string.Format(@"{0}", ie.PuschTpcEnable);
			formatData.AddField(@"Enable", epslloopValue);
		}

		{
			string epslloopValue = string.Empty;
			epslloopValue = string.Format(@"{0}", TpcDciFormatBitTable.Lookup(ie.PuschTpcDciFormat));
			formatData.AddField(@"DCI Format", epslloopValue);
		}
		formatData.AddField(@"Index", ie.PuschTpcIndex);
		formatData.AddField(@"RNTI", ie.PuschTpcRnti);
        }

    public static string GetValueText(this NORRIRA.Decoder.Messages.Qualcomm.IePuschTpcConfiguration ie)
    {

        return string.Empty;
    }

    public static string GetName(this NORRIRA.Decoder.Messages.Qualcomm.IePuschTpcConfiguration ie)
    {

        return @"TPC (PUSCH)";
    }


    }
}
