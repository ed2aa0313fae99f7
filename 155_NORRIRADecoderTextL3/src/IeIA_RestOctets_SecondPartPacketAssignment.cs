namespace NORRIRA.Decoder.Text.L3
{
	using System.Text;
	using NORRIRA.Decoder.Framework.Text;
	using NORRIRA.Decoder.Text.L3.Tables;

	[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public static class IeIA_RestOctets_SecondPartPacketAssignment
	{
		public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeIA_RestOctets_SecondPartPacketAssignment ie, FormatData formatData, TextDecoderContext context)
		{
			if (ie.OptionalH != null)
			{
				if (ie.OptionalH.OptionalExtendedRA != null) formatData.AddField("Extended RA", ie.OptionalH.OptionalExtendedRA);
			}

		}
	
		public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeIA_RestOctets_SecondPartPacketAssignment ie)
		{
			return string.Empty;
		}

		public static string GetName(this NORRIRA.Decoder.Messages.L3.IeIA_RestOctets_SecondPartPacketAssignment ie)
		{
			return "Second part packet assignment";
		}
	}
}
