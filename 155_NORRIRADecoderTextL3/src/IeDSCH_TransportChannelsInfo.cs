using System.Linq;
using System.Text;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework.Text;

namespace NORRIRA.Decoder.Text.L3
{
	/// <summary>
    /// Text formatter methods for the DSCH-TransportChannelsInfo information element.
	/// </summary>
	[GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public static class IeDSCH_TransportChannelsInfo
	{
		/// <summary>
        /// Adds the formatted text from an instance of an DSCH-TransportChannelsInfo information element.
		/// </summary>
        /// <param name="ie">an instance of an DSCH-TransportChannelsInfo information element.</param>
        /// <param name="formatData">an instance of the FormatData class that represents the formatted data output.</param>
        /// <param name="context">TextDecoderContext</param>
		public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeDSCH_TransportChannelsInfo ie, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
		{
			string strTemp = string.Empty;

			if (ie._sequence_1 != null)
			{
				formatData.BeginArray("DSCH-TransportChannelsInfo", string.Empty);
				foreach(Messages.L3.IeDSCH_TransportChannelsInfo._sequence_1Element item in ie._sequence_1)
				{
					formatData.BeginArrayItem(strTemp);

                    formatData.BeginIE("dsch-transport-channel-identity", IeTransportChannelIdentity.GetValueText(item.dsch_transport_channel_identity));
                    IeTransportChannelIdentity.FormatIE(item.dsch_transport_channel_identity, formatData, context);
                    formatData.EndIE();

					formatData.BeginIE("dsch-TFS", IeTransportFormatSet.GetValueText(item.dsch_TFS));
					IeTransportFormatSet.FormatIE(item.dsch_TFS, formatData, context);
					formatData.EndIE();

					formatData.EndArrayItem();
				}
				formatData.EndArray();
			}

		}
		/// <summary>
        /// Returns the Value portion text from an instance of an DSCH-TransportChannelsInfo information element.
		/// </summary>
        /// <param name="ie">An instance of an DSCH-TransportChannelsInfo information element.</param>
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeDSCH_TransportChannelsInfo ie)
		{
			return string.Empty;
		}


		/// <summary>
        /// Returns the Name portion text from an instance of an DSCH-TransportChannelsInfo information element.
		/// </summary>
        /// <param name="ie">An instance of an DSCH-TransportChannelsInfo information element.</param>
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeDSCH_TransportChannelsInfo ie)
		{
            return "DSCH_TransportChannelsInfo";
		}
	}
}
