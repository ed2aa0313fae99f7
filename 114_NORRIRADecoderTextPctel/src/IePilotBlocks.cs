namespace NORRIRA.Decoder.Text.Pctel
{
	using System.Text;

	using NORRIRA.Decoder.Text.Internal;

	[System.CodeDom.Compiler.GeneratedCode ("EMPSL", "2.0 (C#.NET)")]
	public static class IePilotBlocks
	{
		public static void FormatIE (this NORRIRA.Decoder.Messages.Pctel.IePilotBlocks ie, global::NORRIRA.Decoder.Framework.Text.FormatData formatData, global::NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
		{
			//===================================
			// PilotBlock collection
			//-------------
			string subElementValueText = string.Empty;

			if(ie.PilotBlocks != null)
			{
				formatData.BeginArray("PilotBlocks", string.Empty);

				foreach(NORRIRA.Decoder.Messages.Pctel.IePilotBlocks.PilotBlocksElement element in ie.PilotBlocks)
				{
					formatData.BeginArrayItem(subElementValueText);

					formatData.BeginIE(element.PilotBlock.GetName(), element.PilotBlock.GetValueText());

					element.PilotBlock.FormatIE(formatData, context);

					formatData.EndIE();

					formatData.EndArrayItem();
				}

				formatData.EndArray();
			}
		}

		public static string GetValueText (this NORRIRA.Decoder.Messages.Pctel.IePilotBlocks ie)
		{
			return string.Empty;
		}

		public static string GetName (this NORRIRA.Decoder.Messages.Pctel.IePilotBlocks ie)
		{
			return "Pilot Blocks";
		}
	}
}
