using NORRIRA.Decoder.Framework.Text;                                                   
using NORRIRA.Decoder.Messages.L3;                                                    
using NORRIRA.Decoder.Text.L3.Tables;                                                 
                                                                                                                                                                                                             
namespace NORRIRA.Decoder.Text.L3                                               
{                                                                                  
    /// <summary>                                                                  
    /// spec section:10.5.2.33b
    /// </summary>                                                                 
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]      
    public static class IeSystemInformation2quaterRestOctets                                               
    {                                                                              
        public static void FormatIE(this Messages.L3.IeSystemInformation2quaterRestOctets ie, FormatData formatData, TextDecoderContext context)
        {                                                                          
            formatData.AddField("BA_IND", ie.BA_IND);
		formatData.AddField("3G_BA_IND", ie.BA_IND_3g);
		formatData.AddField("MP_CHANGE_MARK", string.Format("({0}) {1}", ie.MP_CHANGE_MARK, mp_change_markTable.Lookup(ie.MP_CHANGE_MARK)));
		formatData.AddField("SI2quater_INDEX", ie.SI2quater_INDEX);
		formatData.AddField("SI2quater_COUNT", ie.SI2quater_COUNT);
				if ((ie.OptionalMeasurementParameters) != null) { 
				formatData.AddField("REPORT_TYPE", string.Format("({0}) {1}", ie.OptionalMeasurementParameters.REPORT_TYPE, report_typeTable.Lookup(ie.OptionalMeasurementParameters.REPORT_TYPE)));							
				formatData.AddField("SERVING_BAND_REPORTING", ie.OptionalMeasurementParameters.SERVING_BAND_REPORTING);							
				}
				if ((ie.OptionalGprsRealTimeDifference) != null) { 
				formatData.BeginIE("GPRS Realtime Difference Description", IeGprsRealTimeDifferenceStruct.GetValueText(ie.OptionalGprsRealTimeDifference));
			IeGprsRealTimeDifferenceStruct.FormatIE(ie.OptionalGprsRealTimeDifference, formatData, context);
		formatData.EndIE();
				}
				if ((ie.OptionalGprsBsicDescription) != null) { 
				formatData.BeginIE("GPRS_BSIC_DESCRIPTION", IeGprsBsicDescriptionStruct.GetValueText(ie.OptionalGprsBsicDescription));
			IeGprsBsicDescriptionStruct.FormatIE(ie.OptionalGprsBsicDescription, formatData, context);
		formatData.EndIE();
				}
				if ((ie.OptionalGprsReportPriorityDescription) != null) { 
				formatData.BeginIE("GPRS_REPORT PRIORITY Description", IeGprsRepPriorityDescriptionStruct.GetValueText(ie.OptionalGprsReportPriorityDescription));
			IeGprsRepPriorityDescriptionStruct.FormatIE(ie.OptionalGprsReportPriorityDescription, formatData, context);
		formatData.EndIE();
				}
				if ((ie.OptionalGprsMeasurementParametersDescription) != null) { 
				formatData.BeginIE("GPRS_MEASUREMENT_Parameters Description", IeGprsMeasParamStruct.GetValueText(ie.OptionalGprsMeasurementParametersDescription));
			IeGprsMeasParamStruct.FormatIE(ie.OptionalGprsMeasurementParametersDescription, formatData, context);
		formatData.EndIE();
				}
				if ((ie.OptionalNcMeasurementParameters) != null) { 
				formatData.BeginIE("NC Measurement Parameters", IeNcMeasurementParametersStruct.GetValueText(ie.OptionalNcMeasurementParameters));
			IeNcMeasurementParametersStruct.FormatIE(ie.OptionalNcMeasurementParameters, formatData, context);
		formatData.EndIE();
				}
				if ((ie.OptionalCcnExtensions) != null) { 
				formatData.AddField("Extension length", ie.OptionalCcnExtensions.Length);
								formatData.BeginIE(IeSi2qCcnExtensionInformation.GetName(ie.OptionalCcnExtensions.CcnExtensionInformation), IeSi2qCcnExtensionInformation.GetValueText(ie.OptionalCcnExtensions.CcnExtensionInformation));
			IeSi2qCcnExtensionInformation.FormatIE(ie.OptionalCcnExtensions.CcnExtensionInformation, formatData, context);
		formatData.EndIE();
				}
				if ((ie.OptionalNeigh3GCellDesc) != null) { 
				formatData.BeginIE("3G Neighbour Cell Description", Ie_3G_NeighbourCellDescStruct.GetValueText(ie.OptionalNeigh3GCellDesc));
			Ie_3G_NeighbourCellDescStruct.FormatIE(ie.OptionalNeigh3GCellDesc, formatData, context);
		formatData.EndIE();
				}
				if ((ie.OptionalMeas3GParDesc) != null) { 
				formatData.BeginIE("3G Measurement Parameters Description", Ie_3G_Measurement_Parameters_DescriptionStruct.GetValueText(ie.OptionalMeas3GParDesc));
			Ie_3G_Measurement_Parameters_DescriptionStruct.FormatIE(ie.OptionalMeas3GParDesc, formatData, context);
		formatData.EndIE();
				}
				if ((ie.OptionalGprs3gMeasurementParametersDescription) != null) { 
				formatData.BeginIE("3G Measurement Parameters Description", IeGprs3GMeasurementParametersDescriptionStruct_11_2_4.GetValueText(ie.OptionalGprs3gMeasurementParametersDescription));
			IeGprs3GMeasurementParametersDescriptionStruct_11_2_4.FormatIE(ie.OptionalGprs3gMeasurementParametersDescription, formatData, context);
		formatData.EndIE();
				}
				if ((ie.OptionalR5Space) != null) { 
				if ((ie.OptionalR5Space.OptionalR5) != null) { 
				if ((ie.OptionalR5Space.OptionalR5.OptionalAdditional1) != null) { 
				formatData.BeginIE(IeFDD_Qmin_Offset.GetName(ie.OptionalR5Space.OptionalR5.OptionalAdditional1.FddQMinOffset), IeFDD_Qmin_Offset.GetValueText(ie.OptionalR5Space.OptionalR5.OptionalAdditional1.FddQMinOffset));
			IeFDD_Qmin_Offset.FormatIE(ie.OptionalR5Space.OptionalR5.OptionalAdditional1.FddQMinOffset, formatData, context);
		formatData.EndIE();
				formatData.BeginIE(IeFDD_RSCPmin.GetName(ie.OptionalR5Space.OptionalR5.OptionalAdditional1.FddRscpMin), IeFDD_RSCPmin.GetValueText(ie.OptionalR5Space.OptionalR5.OptionalAdditional1.FddRscpMin));
			IeFDD_RSCPmin.FormatIE(ie.OptionalR5Space.OptionalR5.OptionalAdditional1.FddRscpMin, formatData, context);
		formatData.EndIE();
				}
				if ((ie.OptionalR5Space.OptionalR5.OptionalAdditional2) != null) { 
				if ((ie.OptionalR5Space.OptionalR5.OptionalAdditional2.Optionalfdd_reportingthreshold2) != null) { 
				formatData.BeginIE(IeFDD_ReportingThreshold2.GetName(ie.OptionalR5Space.OptionalR5.OptionalAdditional2.Optionalfdd_reportingthreshold2), IeFDD_ReportingThreshold2.GetValueText(ie.OptionalR5Space.OptionalR5.OptionalAdditional2.Optionalfdd_reportingthreshold2));
			IeFDD_ReportingThreshold2.FormatIE(ie.OptionalR5Space.OptionalR5.OptionalAdditional2.Optionalfdd_reportingthreshold2, formatData, context);
		formatData.EndIE();
				}
				}
				}
				if ((ie.OptionalR5Space.OptionalR6Space) != null) { 
				if ((ie.OptionalR5Space.OptionalR6Space.OptionalR6) != null) { 
				formatData.AddField("3G CCN ACTIVE", string.Format("({0}) {1}", ie.OptionalR5Space.OptionalR6Space.OptionalR6._3G_CCN_ACTIVE, _3G_CCN_ACTIVETable.Lookup(ie.OptionalR5Space.OptionalR6Space.OptionalR6._3G_CCN_ACTIVE)));							
				}
				if ((ie.OptionalR5Space.OptionalR6Space.OptionalR7Space) != null) { 
				if ((ie.OptionalR5Space.OptionalR6Space.OptionalR7Space.OptionalR7) != null) { 
				if ((ie.OptionalR5Space.OptionalR6Space.OptionalR7Space.OptionalR7.OptionalBand700) != null) { 
				formatData.AddField("_700_REPORTING_OFFSET", ie.OptionalR5Space.OptionalR6Space.OptionalR7Space.OptionalR7.OptionalBand700._700_REPORTING_OFFSET);
								formatData.AddField("_700_REPORTING_THRESHOLD", ie.OptionalR5Space.OptionalR6Space.OptionalR7Space.OptionalR7.OptionalBand700._700_REPORTING_THRESHOLD);
								}
								if ((ie.OptionalR5Space.OptionalR6Space.OptionalR7Space.OptionalR7.OptionalBand810) != null) { 
				formatData.AddField("_810_REPORTING_OFFSET", ie.OptionalR5Space.OptionalR6Space.OptionalR7Space.OptionalR7.OptionalBand810._810_REPORTING_OFFSET);
								formatData.AddField("_810_REPORTING_THRESHOLD", ie.OptionalR5Space.OptionalR6Space.OptionalR7Space.OptionalR7.OptionalBand810._810_REPORTING_THRESHOLD);
								}
								if ((ie.OptionalR5Space.OptionalR6Space.OptionalR7Space.OptionalR7.OptionalR8Space) != null) { 
				if ((ie.OptionalR5Space.OptionalR6Space.OptionalR7Space.OptionalR7.OptionalR8Space.OptionalR8) != null) { 
				if ((ie.OptionalR5Space.OptionalR6Space.OptionalR7Space.OptionalR7.OptionalR8Space.OptionalR8.OptionalPriorityAndEutranParametersDescription) != null) { 
				formatData.BeginIE(IePriorityAndEutranParametersDescriptionStruct.GetName(ie.OptionalR5Space.OptionalR6Space.OptionalR7Space.OptionalR7.OptionalR8Space.OptionalR8.OptionalPriorityAndEutranParametersDescription), IePriorityAndEutranParametersDescriptionStruct.GetValueText(ie.OptionalR5Space.OptionalR6Space.OptionalR7Space.OptionalR7.OptionalR8Space.OptionalR8.OptionalPriorityAndEutranParametersDescription));
			IePriorityAndEutranParametersDescriptionStruct.FormatIE(ie.OptionalR5Space.OptionalR6Space.OptionalR7Space.OptionalR7.OptionalR8Space.OptionalR8.OptionalPriorityAndEutranParametersDescription, formatData, context);
		formatData.EndIE();
				}
				if ((ie.OptionalR5Space.OptionalR6Space.OptionalR7Space.OptionalR7.OptionalR8Space.OptionalR8.Optional_3gCsgDescription) != null) { 
				formatData.BeginIE(Ie_3gCsgDescription.GetName(ie.OptionalR5Space.OptionalR6Space.OptionalR7Space.OptionalR7.OptionalR8Space.OptionalR8.Optional_3gCsgDescription), Ie_3gCsgDescription.GetValueText(ie.OptionalR5Space.OptionalR6Space.OptionalR7Space.OptionalR7.OptionalR8Space.OptionalR8.Optional_3gCsgDescription));
			Ie_3gCsgDescription.FormatIE(ie.OptionalR5Space.OptionalR6Space.OptionalR7Space.OptionalR7.OptionalR8Space.OptionalR8.Optional_3gCsgDescription, formatData, context);
		formatData.EndIE();
				}
				if ((ie.OptionalR5Space.OptionalR6Space.OptionalR7Space.OptionalR7.OptionalR8Space.OptionalR8.OptionaleutranCsgDescription) != null) { 
				formatData.BeginIE(IeEutranCsgDescription.GetName(ie.OptionalR5Space.OptionalR6Space.OptionalR7Space.OptionalR7.OptionalR8Space.OptionalR8.OptionaleutranCsgDescription), IeEutranCsgDescription.GetValueText(ie.OptionalR5Space.OptionalR6Space.OptionalR7Space.OptionalR7.OptionalR8Space.OptionalR8.OptionaleutranCsgDescription));
			IeEutranCsgDescription.FormatIE(ie.OptionalR5Space.OptionalR6Space.OptionalR7Space.OptionalR7.OptionalR8Space.OptionalR8.OptionaleutranCsgDescription, formatData, context);
		formatData.EndIE();
				}
				if ((ie.OptionalR5Space.OptionalR6Space.OptionalR7Space.OptionalR7.OptionalR8Space.OptionalR8.OptionalR9Space) != null) { 
				if ((ie.OptionalR5Space.OptionalR6Space.OptionalR7Space.OptionalR7.OptionalR8Space.OptionalR8.OptionalR9Space.OptionalR9) != null) { 
				if ((ie.OptionalR5Space.OptionalR6Space.OptionalR7Space.OptionalR7.OptionalR8Space.OptionalR8.OptionalR9Space.OptionalR9.OptionalEnhancedCellReselectionParameters) != null) { 
				formatData.BeginIE(IeEnhancedCellReselectionParameters.GetName(ie.OptionalR5Space.OptionalR6Space.OptionalR7Space.OptionalR7.OptionalR8Space.OptionalR8.OptionalR9Space.OptionalR9.OptionalEnhancedCellReselectionParameters), IeEnhancedCellReselectionParameters.GetValueText(ie.OptionalR5Space.OptionalR6Space.OptionalR7Space.OptionalR7.OptionalR8Space.OptionalR8.OptionalR9Space.OptionalR9.OptionalEnhancedCellReselectionParameters));
			IeEnhancedCellReselectionParameters.FormatIE(ie.OptionalR5Space.OptionalR6Space.OptionalR7Space.OptionalR7.OptionalR8Space.OptionalR8.OptionalR9Space.OptionalR9.OptionalEnhancedCellReselectionParameters, formatData, context);
		formatData.EndIE();
				}
				if ((ie.OptionalR5Space.OptionalR6Space.OptionalR7Space.OptionalR7.OptionalR8Space.OptionalR8.OptionalR9Space.OptionalR9.OptionalCsgCellsReportingDescription) != null) { 
				formatData.BeginIE(IeCsgCellsReportingDescription.GetName(ie.OptionalR5Space.OptionalR6Space.OptionalR7Space.OptionalR7.OptionalR8Space.OptionalR8.OptionalR9Space.OptionalR9.OptionalCsgCellsReportingDescription), IeCsgCellsReportingDescription.GetValueText(ie.OptionalR5Space.OptionalR6Space.OptionalR7Space.OptionalR7.OptionalR8Space.OptionalR8.OptionalR9Space.OptionalR9.OptionalCsgCellsReportingDescription));
			IeCsgCellsReportingDescription.FormatIE(ie.OptionalR5Space.OptionalR6Space.OptionalR7Space.OptionalR7.OptionalR8Space.OptionalR8.OptionalR9Space.OptionalR9.OptionalCsgCellsReportingDescription, formatData, context);
		formatData.EndIE();
				}
				}
				}
				}
				}
				}
				}
				}
				}
            }                                                                      
                                                                                   
        public static string GetValueText(this Messages.L3.IeSystemInformation2quaterRestOctets ie)                                      
        {                                                                          
            return string.Empty;                                                   
        }                                                                          
                                                                                   
        /// <summary>                                                              
        /// Return IE name with field value                                        
        /// </summary>                                                             
        public static string GetName(this Messages.L3.IeSystemInformation2quaterRestOctets ie) 
        {                                                                          
            return "Rest Octets";                                             
        }

    }                                                                              
}                                                                                  
