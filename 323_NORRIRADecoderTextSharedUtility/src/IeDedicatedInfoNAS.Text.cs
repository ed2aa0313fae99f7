namespace NORRIRA.Decoder.Text.SharedUtility
{
	using NORRIRA.Decoder.Framework.Text;
	using System.CodeDom.Compiler;
	using NORRIRA.Decoder.Messages.SharedUtility;
	using System.Text;

	[GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public static class IeDedicatedInfoNAS
	{

	public static void FormatIE(this NORRIRA.Decoder.Messages.SharedUtility.IeDedicatedInfoNAS ie, FormatData formatData, TextDecoderContext context)
			{
			IeNAS_MessageContent.FormatIE(ie.NasMessage, formatData, context);
			}

	public static string GetValueText(this NORRIRA.Decoder.Messages.SharedUtility.IeDedicatedInfoNAS ie)
			{
				return "";
			}

	public static string GetName(this NORRIRA.Decoder.Messages.SharedUtility.IeDedicatedInfoNAS ie)
			{
			return "Dedicated Info NAS";
			}
	}
}
