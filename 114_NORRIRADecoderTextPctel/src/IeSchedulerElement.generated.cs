#pragma warning disable 0163
using System.CodeDom.Compiler;
using System.Text;

using NORRIRA.Decoder;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Text;

using NORRIRA.Decoder.Text.Pctel;

namespace NORRIRA.Decoder.Text.Pctel
{
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeSchedulerElement
	{
		// element IeSchedulerElement
		public static void FormatIE(this NORRIRA.Decoder.Messages.Pctel.IeSchedulerElement ie, FormatData formatData, TextDecoderContext context)
		{
			// field Length
			formatData.AddField("Length", ie.Length);

			// element SchedulerType
			formatData.AddField("SchedulerType", ie.SchedulerType);

			// element SchedulerArgument
			formatData.AddField("SchedulerArgument", ie.SchedulerArgument);

			// element Reserved
			formatData.AddField("Reserved", ie.Reserved);

			// element Reserved2
			formatData.AddField("Reserved2", ie.Reserved2);
		} // FormatIE

		public static string GetValueText(this NORRIRA.Decoder.Messages.Pctel.IeSchedulerElement ie)
		{
			return string.Empty;
		} // ValueText

		public static string GetName(this NORRIRA.Decoder.Messages.Pctel.IeSchedulerElement ie)
		{
			return "SchedulerElement";
		}
	}
}
