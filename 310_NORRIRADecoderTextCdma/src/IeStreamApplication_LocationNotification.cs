using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Text.Cdma;

namespace NORRIRA.Decoder.Text.Cdma
{
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeStreamApplication_LocationNotification
	{
		public static void FormatIE(this NORRIRA.Decoder.Messages.Cdma.IeStreamApplication_LocationNotification ie,
			FormatData formatData, TextDecoderContext context)
		{
			formatData.AddField("LocationType", ie.LocationType);
			if (ie.OptionalINCL_LocationLength != null)
			{
				formatData.AddField("LocationLength", ie.OptionalINCL_LocationLength.LocationLength);
				string locationItemText = string.Empty;
				if (ie.OptionalINCL_LocationLength.LocationLength_ARRAY != null)
				{
					formatData.BeginArray("LocationLength_ARRAY", string.Empty);
					foreach (byte locationByte in ie.OptionalINCL_LocationLength.LocationLength_ARRAY)
					{
						locationItemText = string.Format("{0}", locationByte);
						formatData.BeginArrayItem(locationItemText);
						formatData.EndArrayItem();
					}
					formatData.EndArray();
				}
			}
		}

		public static string GetValueText(this NORRIRA.Decoder.Messages.Cdma.IeStreamApplication_LocationNotification ie)
		{
			return string.Empty;
		}

		public static string GetName(this NORRIRA.Decoder.Messages.Cdma.IeStreamApplication_LocationNotification ie)
		{
			return "StreamApplication_LocationNotification";
		}
	}
}
