using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Reflection;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.Cdma;
using NORRIRA.IdentityRepository;
using NORRIRA.DataModel;

using NORRIRA.Decoder.Text.SharedUtility;

namespace NORRIRA.Decoder.Text.Cdma
{
	[DisplayName("Neighbor List Message")]
	[MessageAttribute(MessageIdentity.EvdoRouteUpdateProtocolNeighborList)]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class EvdoRouteUpdateProtocolNeighborList
	{
		private static void FormatMessage(Messages.Cdma.EvdoRouteUpdateProtocolNeighborList message, FormatData formatData, TextDecoderContext context)
		{
			if (message.TryDecodeMessage())
			{
				MethodInfo method = TextUtility.GetFormatMessageMethod("FormatMessage", Assembly.GetExecutingAssembly());
				if (method != null)
				{
					method.Invoke(null, new object[]
					{
						message,
						formatData,
						context
					});
				}
				formatData.AddField("Count", message.Count);
				string str = string.Empty;
				if (message.NeighborPilots != null)
				{
					formatData.BeginArray("NeighborPilots", string.Empty);
					foreach (ushort num in message.NeighborPilots)
					{
						str = string.Format("{0}", num);
						formatData.BeginArrayItem(str);
						formatData.EndArrayItem();
					}
					formatData.EndArray();
				}
				string str2 = string.Empty;
				if (message.Count_ARRAY2 != null)
				{
					formatData.BeginArray("Count_ARRAY2", string.Empty);
					foreach (Messages.Cdma.EvdoRouteUpdateProtocolNeighborList.Count_ARRAY2Element current2 in message.Count_ARRAY2)
					{
						formatData.BeginArrayItem(str2);
						formatData.AddField("ChannelIncluded", current2.ChannelIncluded);
						if (current2.OptionalINCL_ChannelIncluded != null)
						{
							formatData.BeginIE(IeChannelRecord.GetName(current2.OptionalINCL_ChannelIncluded.Channel), IeChannelRecord.GetValueText(current2.OptionalINCL_ChannelIncluded.Channel));
							IeChannelRecord.FormatIE(current2.OptionalINCL_ChannelIncluded.Channel, formatData, context);
							formatData.EndIE();
						}
						formatData.EndArrayItem();
					}
					formatData.EndArray();
				}
				formatData.AddField("SearchWindowSizeIncluded", message.SearchWindowSizeIncluded);
				if (message.OptionalINCL_SearchWindowSizeIncluded != null)
				{
					if (message.OptionalINCL_SearchWindowSizeIncluded.NeighborSearchWindowSizeArray != null)
					{
						formatData.BeginArray("NeighborSearchWindowSizeArray", string.Empty);
						foreach (SearchWindowSize current in message.OptionalINCL_SearchWindowSizeIncluded.NeighborSearchWindowSizeArray)
						{
							str = string.Format("{0}", Tables.SearchWindowSizeTable.Lookup(current));
							formatData.BeginArrayItem(str);
							formatData.EndArrayItem();
						}
						formatData.EndArray();
					}
				}
				formatData.AddField("SearchWindowOffsetIncluded", message.SearchWindowOffsetIncluded);
				if (message.OptionalINCL_SearchWindowOffsetIncluded != null)
				{
					formatData.AddField("NominalPNOffset", message.OptionalINCL_SearchWindowOffsetIncluded.SearchWindowOffset);
				}
				if (message.OptionalRevA != null)
				{
					formatData.AddField("FPDCHSupportedIncluded", message.OptionalRevA.FPDCHSupportedIncluded);
					if (message.OptionalRevA.OptionalINCL_FPDCHSupportedIncluded != null)
					{
						string str3 = string.Empty;
						if (message.OptionalRevA.OptionalINCL_FPDCHSupportedIncluded.FPDCHSupportedArray != null)
						{
							formatData.BeginArray("FPDCHSupportedArray", string.Empty);
							foreach (byte current3 in message.OptionalRevA.OptionalINCL_FPDCHSupportedIncluded.FPDCHSupportedArray)
							{
								str3 = string.Format("{0}", current3);
								formatData.BeginArrayItem(str3);
								formatData.EndArrayItem();
							}
							formatData.EndArray();
						}
					}
				}
			}
		}
		public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
		{
			bool result = false;
			Messages.Cdma.EvdoRouteUpdateProtocolNeighborList evdoRouteUpdateProtocolNeighborList = message as Messages.Cdma.EvdoRouteUpdateProtocolNeighborList;
			if (evdoRouteUpdateProtocolNeighborList != null)
			{
				EvdoRouteUpdateProtocolNeighborList.FormatMessage(evdoRouteUpdateProtocolNeighborList, formatData, context);
				result = true;
			}
			return result;
		}
	}
}
