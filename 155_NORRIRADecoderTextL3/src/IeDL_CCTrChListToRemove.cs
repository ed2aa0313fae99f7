namespace NORRIRA.Decoder.Text.L3
{
	using System;
	using System.Text;
	using System.CodeDom.Compiler;
	using NORRIRA.Decoder.Framework;
	using NORRIRA.Decoder.Framework.Text;

	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeDL_CCTrChListToRemove
	{
		public static void FormatIE(
			this NORRIRA.Decoder.Messages.L3.IeDL_CCTrChListToRemove ie,
			FormatData formatData,
			TextDecoderContext context)
		{
			String text = String.Empty;

			if (ie._sequence_1 != null)
			{
				formatData.BeginArray("DL-CCTrChListToRemove", String.Empty);

				foreach (NORRIRA.Decoder.Messages.L3.IeTFCS_IdentityPlain ie1 in ie._sequence_1)
				{
					text = String.Format("{0}", ie1.TFCS_IdentityPlain);
					formatData.BeginArrayItem(text);
					formatData.EndArrayItem();
				}

				formatData.EndArray();
			}
		}

		public static String GetValueText(this NORRIRA.Decoder.Messages.L3.IeDL_CCTrChListToRemove ie)
		{
			return String.Empty;
		}

		public static String GetName(this NORRIRA.Decoder.Messages.L3.IeDL_CCTrChListToRemove ie)
		{
			return "DL_CCTrChListToRemove";
		}
	}
}
