using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.Qualcomm;

namespace NORRIRA.Decoder.Text.Qualcomm
{
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	static public class IeLteGrantManagerCommonPuschConfiguration
	{
		static public void FormatIE(this NORRIRA.Decoder.Messages.Qualcomm.IeLteGrantManagerCommonPuschConfiguration ie, FormatData formatData, TextDecoderContext context)
		{
			string _Enable64QAM = string.Empty;
			_Enable64QAM = string.Format("{0}", ie.Enable64QAM);
			formatData.AddField("Enable64QAM", _Enable64QAM);
		}

		static public string GetValueText(this NORRIRA.Decoder.Messages.Qualcomm.IeLteGrantManagerCommonPuschConfiguration ie)
		{
			return string.Empty;
		}

		static public string GetName(this NORRIRA.Decoder.Messages.Qualcomm.IeLteGrantManagerCommonPuschConfiguration ie)
		{
			return "Command";
		}
	}
}
