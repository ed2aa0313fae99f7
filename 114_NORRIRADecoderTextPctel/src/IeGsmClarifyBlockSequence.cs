namespace NORRIRA.Decoder.Text.Pctel
{
	using System.Text;

	using NORRIRA.Decoder.Text.Internal;

	[System.CodeDom.Compiler.GeneratedCode ("EMPSL", "2.0 (C#.NET)")]
	public static class IeGsmClarifyBlockSequence
	{
		public static void FormatIE (this NORRIRA.Decoder.Messages.Pctel.IeGsmClarifyBlockSequence ie, global::NORRIRA.Decoder.Framework.Text.FormatData formatData, global::NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
		{
			//===================================
			// Block collection
			//-------------
			string subElementValueText = string.Empty;

			if(ie.Blocks != null)
			{
				formatData.BeginArray("Blocks", string.Empty);

				foreach(NORRIRA.Decoder.Messages.Pctel.IeGsmClarifyBlockSequence.BlocksElement element in ie.Blocks)
				{
					formatData.BeginArrayItem(subElementValueText);

					formatData.BeginIE(element.Block.GetName(), element.Block.GetValueText());

					element.Block.FormatIE(formatData, context);

					formatData.EndIE();

					formatData.EndArrayItem();
				}

				formatData.EndArray();
			}
		}

		public static string GetValueText (this NORRIRA.Decoder.Messages.Pctel.IeGsmClarifyBlockSequence ie)
		{
			return string.Empty;
		}

		public static string GetName (this NORRIRA.Decoder.Messages.Pctel.IeGsmClarifyBlockSequence ie)
		{
			return "Gsm Clarify Block Sequence";
		}
	}
}
