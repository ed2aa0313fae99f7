#pragma warning disable 108
namespace NORRIRA.Decoder.Text.Pelrebex
{
	using System.CodeDom.Compiler;
	using System.Text;

	using NORRIRA.Decoder.Messages.Pelrebex;
	using NORRIRA.Decoder.Framework.Text;

	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeT_TIMESLOT_NUMBER
	{
		public static void FormatIE(this NORRIRA.Decoder.Messages.Pelrebex.IeT_TIMESLOT_NUMBER ie, FormatData formatData, TextDecoderContext context)
		{
		}

		public static string GetValueText(this NORRIRA.Decoder.Messages.Pelrebex.IeT_TIMESLOT_NUMBER ie)
		{
			string retVal = string.Empty;
			retVal = string.Format("{0}", ie.timeslotNumber);
			return retVal;
		}

		public static string GetName(this NORRIRA.Decoder.Messages.Pelrebex.IeT_TIMESLOT_NUMBER ie)
		{
			return "TIMESLOT_NUMBER";
		}
	}
}
#pragma warning restore 108
