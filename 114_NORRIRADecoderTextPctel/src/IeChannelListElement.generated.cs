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
	public static class IeChannelListElement
	{
		// element IeChannelListElement
		public static void FormatIE(this NORRIRA.Decoder.Messages.Pctel.IeChannelListElement ie, FormatData formatData, TextDecoderContext context)
		{
			// field Length
			formatData.AddField("Length", ie.Length);

			// element Protocol
			string s0 = string.Empty;
			s0 = string.Format("{0}",ie.Protocol);
			formatData.AddField("Protocol", s0);

			// element Band
			string s1 = string.Empty;
			s1 = string.Format("{0}",ie.Band);
			formatData.AddField("Band", s1);

			// element NumberOfChannels
			formatData.AddField("Number Of Channels", ie.NumberOfChannels);

			// frame ChannelDataElement
			// 	field NumberOfChannels
			string text = string.Empty;
			if (ie.ChannelData != null)
			{
				formatData.BeginArray("Channel Data", text);
				foreach (Messages.Pctel.IeChannelListElement.ChannelDataElement expl in ie.ChannelData)
				{
					formatData.BeginArrayItem(text);
					// field Channel
					formatData.AddField("Channel", expl.Channel);

					// field OptionalLte
					if (expl.OptionalLte != null)
					{
						formatData.AddField("Style", string.Format("({0}) {1}", expl.Style, NORRIRA.Decoder.Text.Pctel.Tables.LteChannelStyleTable.Lookup(expl.Style)));
					}

					// field OptionalNotLte
					if (expl.OptionalNotLte != null)
					{
						formatData.AddField("Style", string.Format("{0}",expl.Style));
					}
					formatData.EndArrayItem();
				}
				formatData.EndArray();
			}
		} // FormatIE

		public static string GetValueText(this NORRIRA.Decoder.Messages.Pctel.IeChannelListElement ie)
		{
			return string.Empty;
		} // ValueText

		public static string GetName(this NORRIRA.Decoder.Messages.Pctel.IeChannelListElement ie)
		{
			return "Channel List";
		}
	}
}
