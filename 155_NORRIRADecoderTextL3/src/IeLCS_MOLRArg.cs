using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Text.SharedUtility;

namespace NORRIRA.Decoder.Text.L3
{
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeLCS_MOLRArg
	{
		public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeLCS_MOLRArg ie, FormatData formatData, TextDecoderContext context)
		{
			var firstArrayItem = string.Empty;
			if(ie.data != null)
			{
				formatData.BeginArray("data", string.Empty); 
				foreach(var arrayItem in ie.data)
				{
					formatData.BeginArrayItem(firstArrayItem);
					if(arrayItem.Optionalmolr_Type!=null)
					{
						formatData.BeginIE(arrayItem.Optionalmolr_Type.GetName(), arrayItem.Optionalmolr_Type.GetValueText());
						arrayItem.Optionalmolr_Type.FormatIE(formatData, context);
						formatData.EndIE();
					}
					if(arrayItem.OptionallocationMethod!=null)
					{
						formatData.BeginIE(arrayItem.OptionallocationMethod.GetName(), arrayItem.OptionallocationMethod.GetValueText());
						arrayItem.OptionallocationMethod.FormatIE(formatData, context);
						formatData.EndIE();
					}
					if(arrayItem.Optionallcs_QoS!=null)
					{
						formatData.BeginIE(arrayItem.Optionallcs_QoS.GetName(), arrayItem.Optionallcs_QoS.GetValueText());
						arrayItem.Optionallcs_QoS.FormatIE(formatData, context);
						formatData.EndIE();
					}
					if(arrayItem.OptionallcsClientExternalID!=null)
					{
						formatData.BeginIE(arrayItem.OptionallcsClientExternalID.GetName(), arrayItem.OptionallcsClientExternalID.GetValueText());
						arrayItem.OptionallcsClientExternalID.FormatIE(formatData, context);
						formatData.EndIE();
					}
					if(arrayItem.Optionalmlc_Number!=null)
					{
						formatData.BeginIE(arrayItem.Optionalmlc_Number.GetName(), arrayItem.Optionalmlc_Number.GetValueText());
						arrayItem.Optionalmlc_Number.FormatIE(formatData, context);
						formatData.EndIE();
					}
					if(arrayItem.OptionalgpsAssistanceData!=null)
					{
						formatData.BeginIE(arrayItem.OptionalgpsAssistanceData.GetName(), arrayItem.OptionalgpsAssistanceData.GetValueText());
						arrayItem.OptionalgpsAssistanceData.FormatIE(formatData, context);
						formatData.EndIE();
					}
					if(arrayItem.OptionalsupportedGADShapes!=null)
					{
						formatData.BeginIE(arrayItem.OptionalsupportedGADShapes.GetName(), arrayItem.OptionalsupportedGADShapes.GetValueText());
						arrayItem.OptionalsupportedGADShapes.FormatIE(formatData, context);
						formatData.EndIE();
					}
					if(arrayItem.OptionallcsServiceTypeID!=null)
					{
						formatData.BeginIE(arrayItem.OptionallcsServiceTypeID.GetName(), arrayItem.OptionallcsServiceTypeID.GetValueText());
						arrayItem.OptionallcsServiceTypeID.FormatIE(formatData, context);
						formatData.EndIE();
					}
					if(arrayItem.OptionalageOfLocationInfo!=null)
					{
						formatData.BeginIE(arrayItem.OptionalageOfLocationInfo.GetName(), arrayItem.OptionalageOfLocationInfo.GetValueText());
						arrayItem.OptionalageOfLocationInfo.FormatIE(formatData, context);
						formatData.EndIE();
					}
					if(arrayItem.OptionallocationType!=null)
					{
						formatData.BeginIE(arrayItem.OptionallocationType.GetName(), arrayItem.OptionallocationType.GetValueText());
						arrayItem.OptionallocationType.FormatIE(formatData, context);
						formatData.EndIE();
					}
					if(arrayItem.OptionalpseudonymIndicator!=null)
					{
						formatData.BeginIE(arrayItem.OptionalpseudonymIndicator.GetName(), arrayItem.OptionalpseudonymIndicator.GetValueText());
						arrayItem.OptionalpseudonymIndicator.FormatIE(formatData, context);
						formatData.EndIE();
					}
					if(arrayItem.Optionalh_gmlc_address!=null)
					{
						formatData.BeginIE(arrayItem.Optionalh_gmlc_address.GetName(), arrayItem.Optionalh_gmlc_address.GetValueText());
						arrayItem.Optionalh_gmlc_address.FormatIE(formatData, context);
						formatData.EndIE();
					}
					if(arrayItem.OptionallocationEstimate!=null)
					{
						formatData.BeginIE(arrayItem.OptionallocationEstimate.GetName(), arrayItem.OptionallocationEstimate.GetValueText());
						arrayItem.OptionallocationEstimate.FormatIE(formatData, context);
						formatData.EndIE();
					}
					if(arrayItem.OptionalvelocityEstimate!=null)
					{
						formatData.BeginIE(arrayItem.OptionalvelocityEstimate.GetName(), arrayItem.OptionalvelocityEstimate.GetValueText());
						arrayItem.OptionalvelocityEstimate.FormatIE(formatData, context);
						formatData.EndIE();
					}
					if(arrayItem.OptionalreferenceNumber!=null)
					{
						formatData.BeginIE(arrayItem.OptionalreferenceNumber.GetName(), arrayItem.OptionalreferenceNumber.GetValueText());
						arrayItem.OptionalreferenceNumber.FormatIE(formatData, context);
						formatData.EndIE();
					}
					if(arrayItem.OptionalperiodicLDRInfo!=null)
					{
						formatData.BeginIE(arrayItem.OptionalperiodicLDRInfo.GetName(), arrayItem.OptionalperiodicLDRInfo.GetValueText());
						arrayItem.OptionalperiodicLDRInfo.FormatIE(formatData, context);
						formatData.EndIE();
					}
					if(arrayItem.OptionallocationUpdateRequest!=null)
					{
						formatData.BeginIE(arrayItem.OptionallocationUpdateRequest.GetName(), arrayItem.OptionallocationUpdateRequest.GetValueText());
						arrayItem.OptionallocationUpdateRequest.FormatIE(formatData, context);
						formatData.EndIE();
					}
					if(arrayItem.OptionalsequenceNumber!=null)
					{
						formatData.BeginIE(arrayItem.OptionalsequenceNumber.GetName(), arrayItem.OptionalsequenceNumber.GetValueText());
						arrayItem.OptionalsequenceNumber.FormatIE(formatData, context);
						formatData.EndIE();
					}
					if(arrayItem.OptionalterminationCause!=null)
					{
						formatData.BeginIE(arrayItem.OptionalterminationCause.GetName(), arrayItem.OptionalterminationCause.GetValueText());
						arrayItem.OptionalterminationCause.FormatIE(formatData, context);
						formatData.EndIE();
					}
					if(arrayItem.OptionalmoLrShortCircuit!=null)
					{
						formatData.BeginIE(arrayItem.OptionalmoLrShortCircuit.GetName(), arrayItem.OptionalmoLrShortCircuit.GetValueText());
						arrayItem.OptionalmoLrShortCircuit.FormatIE(formatData, context);
						formatData.EndIE();
					}
					if(arrayItem.OptionalganssAssistanceData!=null)
					{
						formatData.BeginIE(arrayItem.OptionalganssAssistanceData.GetName(), arrayItem.OptionalganssAssistanceData.GetValueText());
						arrayItem.OptionalganssAssistanceData.FormatIE(formatData, context);
						formatData.EndIE();
					}
					if(arrayItem.OptionalINVALID!=null)
					{
						formatData.AddField("Len", arrayItem.OptionalINVALID.Len);
						if(arrayItem.OptionalINVALID.OptionalparameterData!=null)
						{
							formatData.BeginIE(arrayItem.OptionalINVALID.OptionalparameterData.GetName(), arrayItem.OptionalINVALID.OptionalparameterData.GetValueText());
							arrayItem.OptionalINVALID.OptionalparameterData.FormatIE(formatData, context);
							formatData.EndIE();
						}
					}
					formatData.EndArrayItem();
				}
				formatData.EndArray();
			}
		}

		public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeLCS_MOLRArg ie)
		{
			return string.Empty;
		}

		public static string GetName(this NORRIRA.Decoder.Messages.L3.IeLCS_MOLRArg ie)
		{
            return "LCS-MOLRArg";
		}
	}
}
