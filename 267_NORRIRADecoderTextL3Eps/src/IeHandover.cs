using System.CodeDom.Compiler;
using NORRIRA.Decoder.Messages.L3Eps;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Text.SharedUtility;
using System.Text;

namespace NORRIRA.Decoder.Text.L3Eps
{
	/// <summary>
	/// DecoderText implementation for the <see cref="IeHandover"/> class.
	/// </summary>
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeHandover
	{
		/// <summary> 
		/// Puts the values of this IE into the formatData
		/// </summary>
		/// <param name="ie">The IE to format</param>
		/// <param name="formatData">FormatData with the right format</param>
		/// <param name="context">Context in case the decoding is event based</param>
		public static void FormatIE(this NORRIRA.Decoder.Messages.L3Eps.IeHandover ie, FormatData formatData, TextDecoderContext context)
		{
			formatData.AddField(@"extensionMarker", ie.extensionMarker0);
			if (ie.OptionaltargetRAT_Type.HasValue)
			{
				var optionaltargetRAT_Type = string.Empty;
				switch (ie.OptionaltargetRAT_Type)
				{
				    case 0:
				        optionaltargetRAT_Type = @"eutra";
				    break;
				    case 1:
				        optionaltargetRAT_Type = @"utra";
				    break;
				    case 2:
				        optionaltargetRAT_Type = @"geran";
				    break;
				    case 3:
				        optionaltargetRAT_Type = @"cdma2000-1XRTT";
				    break;
				    case 4:
				        optionaltargetRAT_Type = @"cdma2000-HRPD";
				    break;
				    case 5:
				        optionaltargetRAT_Type = @"value-5";
				    break;
				    case 6:
				        optionaltargetRAT_Type = @"utra-TDDr11";
				    break;
				    case 7:
				        optionaltargetRAT_Type = @"value-7";
				    break;
				    default:
				        optionaltargetRAT_Type = @"unknown";
				    break;
				}
				{
					formatData.AddField(@"targetRAT_Type", optionaltargetRAT_Type);
				}
			}
			if (ie.OptionaltargetRAT_TypeExtension != null)
			{
				{
					formatData.BeginIE(@"targetRAT_Type", "extended");
					NORRIRA.Decoder.Text.SharedUtility.IeAsn1PerSemiConstrainedWholeNumber.FormatIE(ie.OptionaltargetRAT_TypeExtension, formatData, context);
					formatData.EndIE();
				}
			}
			{
				formatData.BeginIE(@"targetRAT_MessageContainer", NORRIRA.Decoder.Text.SharedUtility.IeAsn1PerDynamicOctetString.GetValueText(ie.targetRAT_MessageContainer));
				NORRIRA.Decoder.Text.SharedUtility.IeAsn1PerDynamicOctetString.FormatIE(ie.targetRAT_MessageContainer, formatData, context);
				formatData.EndIE();
			}
			{
				var hexStringTitle = new StringBuilder();
				if (ie.Optional_OctetStringArray_nas_SecurityParamFromEUTRA != null)
				{
					foreach (var b in ie.Optional_OctetStringArray_nas_SecurityParamFromEUTRA)
					{
						hexStringTitle.Append(string.Format(@"{0} ", b));
					}
				}
				
				var title = hexStringTitle.ToString();
				var elementTitle = string.Empty;
				if (ie.Optional_OctetStringArray_nas_SecurityParamFromEUTRA != null)
				{
					formatData.BeginArray(@"nas_SecurityParamFromEUTRA", title);
					foreach (var b in ie.Optional_OctetStringArray_nas_SecurityParamFromEUTRA)
					{
						elementTitle = string.Format(@"{0} ", b);
						formatData.BeginArrayItem(elementTitle);
						formatData.EndArrayItem();
					}
					formatData.EndArray();
				}
			}
			{
				if (ie.OptionalsystemInformation != null)
				{
					formatData.BeginIE(@"systemInformation", IeSI_OrPSI_GERAN.GetValueText(ie.OptionalsystemInformation));
					IeSI_OrPSI_GERAN.FormatIE(ie.OptionalsystemInformation, formatData, context);
					formatData.EndIE();
				}
			}
		}
		
		/// <summary> 
		/// Get the values of this IE as a readable text
		/// </summary>
		/// <param name="ie">The IE to format</param>
		public static string GetValueText(this NORRIRA.Decoder.Messages.L3Eps.IeHandover ie)
		{
			return string.Empty;
		}
		
		/// <summary> 
		/// Get the name of this object
		/// </summary>
		/// <param name="ie">The IE</param>
		public static string GetName(this NORRIRA.Decoder.Messages.L3Eps.IeHandover ie)
		{
			return @"Handover";
		}
	}
}
