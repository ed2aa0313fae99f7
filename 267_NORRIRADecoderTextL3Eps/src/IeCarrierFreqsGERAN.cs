namespace NORRIRA.Decoder.Text.L3Eps
{
	using System.CodeDom.Compiler;
	using System.Xml.Serialization;
	using NORRIRA.Decoder.Messages.L3Eps;
	using NORRIRA.Decoder.Framework.Text;
	using NORRIRA.Decoder.Text.L3Eps.Tables;
	
	[GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public static class IeCarrierFreqsGERAN
	{
		public static void FormatIE(this NORRIRA.Decoder.Messages.L3Eps.IeCarrierFreqsGERAN ie, FormatData formatData, TextDecoderContext context)
		{
			formatData.BeginIE("carrierFreqsInfoList", IeARFCN_ValueGERAN.GetValueText(ie.startingARFCN));
			IeARFCN_ValueGERAN.FormatIE(ie.startingARFCN, formatData, context);
			formatData.EndIE();
			formatData.AddField("Band Indicator:", string.Format("{0}", BandIndicatorGERANTable.Lookup(ie.bandIndicator)));
			string value = string.Empty;
			if (0 == ie._choice_2)
			{
				value = "explicitListOfARFCNs";
			}
			else if (1 == ie._choice_2)
			{
				value = "equallySpacedARFCNs";
			}
			else if (2 == ie._choice_2)
			{
				value = "variableBitMapOfARFCNs";
			}
			else
			{
				value = "Absent";
			}
			
			formatData.AddField("Choice:", value);
			if (null != ie.OptionalexplicitListOfARFCNs)
			{
				formatData.BeginIE("explicitListOfARFCNs", IeExplicitListOfARFCNs.GetValueText(ie.OptionalexplicitListOfARFCNs));
				IeExplicitListOfARFCNs.FormatIE(ie.OptionalexplicitListOfARFCNs, formatData, context);
				formatData.EndIE();
			}
			if (null != ie.OptionalequallySpacedARFCNs)
			{
				formatData.AddField(
					"arfcn_Spacing:", 
					ie.OptionalequallySpacedARFCNs.arfcn_Spacing
				);
				formatData.AddField(
					"numberOfFollowingARFCNs:", 
					ie.OptionalequallySpacedARFCNs.numberOfFollowingARFCNs
				);
			}
			if (null != ie.OptionalvariableBitMapOfARFCNs)
			{
				System.Text.StringBuilder mapString = new System.Text.StringBuilder();
				if (null != ie.OptionalvariableBitMapOfARFCNs._OctetStringArray_variableBitMapOfARFCNs)
				{
					foreach (byte b in ie.OptionalvariableBitMapOfARFCNs._OctetStringArray_variableBitMapOfARFCNs)
					{
						mapString.Append(string.Format("{0:x2}", b));
					}
				}
				string temp = mapString.ToString();
				string bitMap = string.Empty;
				if (null != ie.OptionalvariableBitMapOfARFCNs._OctetStringArray_variableBitMapOfARFCNs)
				{
					formatData.BeginArray("Map:", temp);
					foreach (byte b in ie.OptionalvariableBitMapOfARFCNs._OctetStringArray_variableBitMapOfARFCNs)
					{
						bitMap = string.Format("0x{0:x2}", b);
						formatData.BeginArrayItem(bitMap);
						formatData.EndArrayItem();
					}
					formatData.EndArray();
				}
			}
		}
		
		public static string GetValueText(this NORRIRA.Decoder.Messages.L3Eps.IeCarrierFreqsGERAN ie)
		{
			return string.Empty;
		}
		
		public static string GetName(this NORRIRA.Decoder.Messages.L3Eps.IeCarrierFreqsGERAN ie)
		{
			return "CarrierFreqsGERAN";
		}
	}
}
