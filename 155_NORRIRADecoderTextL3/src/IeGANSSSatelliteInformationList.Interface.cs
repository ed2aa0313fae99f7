// |EVENTSTREAM-HEADER|70b74e8fe513e7bb18ead59799f13a23d6fed6e44c7eb71dbf57c71ee9780296|
namespace NORRIRA.Decoder.Text.L3
{
	using NORRIRA.Decoder.Messages.L3;	
	using NORRIRA.Decoder.Messages.SharedUtility;
	using NORRIRA.Decoder.Framework.Text;
	using System.CodeDom.Compiler;
		
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]	
	public static class IeGANSSSatelliteInformationList
	{
		/// <summary>Formats an IeGANSSSatelliteInformationList and its child IE appropriately.</summary>
		public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeGANSSSatelliteInformationList ie, FormatData formatData, TextDecoderContext context)
		{
			// Sequence-Of:
			string tempValueText = string.Empty;
			if(ie._sequence_1 != null)
			{
				formatData.BeginArray("GANSSSatelliteInformationList", string.Empty);
				foreach(NORRIRA.Decoder.Messages.L3.IeGANSSSatelliteInformation item in ie._sequence_1)
				{
					formatData.BeginArrayItem(tempValueText);
					IeGANSSSatelliteInformation.FormatIE(item, formatData, context);
					formatData.EndArrayItem();
				}
				formatData.EndArray();
			}
		}
		
		/// <summary>Determine the GANSSSatelliteInformationList ValueText.</summary>
		public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeGANSSSatelliteInformationList ie)
		{
			string value = string.Empty;
			return value;
		}
		
		/// <summary>Determine the GANSSSatelliteInformationList DisplayName.</summary>
		public static string GetName(this NORRIRA.Decoder.Messages.L3.IeGANSSSatelliteInformationList ie)
		{
			string name = "GANSSSatelliteInformationList";
			return name;
		}
	}
}
