using System.Text;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Text.L3;
using NORRIRA.Decoder.Text.SharedUtility;

namespace NORRIRA.Decoder.Text.L3
{
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeRRCConnectionRequest_v9b0ext_IEs
	{
		public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeRRCConnectionRequest_v9b0ext_IEs ie, FormatData formatData, TextDecoderContext context)
		{
			// Choice
			// SubClause N1 = RRCConnectionRequest_v9b0ext_IEs Sequence

			// N1 / cSFBIndication
			if (ie.OptionalcSFBIndication != null)
			{
				formatData.BeginIE("cSFBIndication: true", NORRIRA.Decoder.Text.SharedUtility.IeDummyIE.GetValueText(ie.OptionalcSFBIndication));
				NORRIRA.Decoder.Text.SharedUtility.IeDummyIE.FormatIE(ie.OptionalcSFBIndication, formatData, context);
				formatData.EndIE();
			}
		}

		public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeRRCConnectionRequest_v9b0ext_IEs ie)
		{
			return string.Empty;
		}

		public static string GetName(this NORRIRA.Decoder.Messages.L3.IeRRCConnectionRequest_v9b0ext_IEs ie)
		{
			return "RRCConnectionRequest_v9b0ext_IEs";
		}
	}
}
