namespace NORRIRA.Decoder.Text.L3
{
	using NORRIRA.Decoder.Framework.Text;
	using System.CodeDom.Compiler;

	using NORRIRA.Decoder.Messages.L3;
	using NORRIRA.Decoder.Framework;
	
	using NORRIRA.Decoder.Text.SharedUtility;
	
	/// <summary>	
	/// Generated code. 
	/// </summary>
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeMeasurementControl_r11_IEs
	{
        /// <summary> 
        /// Formats an MeasurementControl_r11_IEs object. 
        /// 
        /// 10.2.17 MEASUREMENT CONTROL
        /// The purpose of this message is to request, modify or release measurements on the mobile, other than those controlled by the network.
        /// 
        ///        RLC-SAP: UM or AM
        ///        Logical channel: DCCH
        ///        Direction: UTRAN to UE
        /// 
        /// No data type specified. Using Seq_type1.
        /// </summary>
        /// <param name="ie">The ie to decode.</param>
        /// <param name="formatData">The data to format the result with.</param>
        /// <param name="context">The handler context.</param>
		public static void FormatIE( this NORRIRA.Decoder.Messages.L3.IeMeasurementControl_r11_IEs ie, FormatData formatData, TextDecoderContext context )
		{
			formatData.BeginIE("measurementIdentity", IeMeasurementIdentity_r9.GetValueText(ie.measurementIdentity));
			IeMeasurementIdentity_r9.FormatIE(ie.measurementIdentity, formatData, context);
			formatData.EndIE();
			formatData.BeginIE("measurementCommand", IeMeasurementCommand_r11.GetValueText(ie.measurementCommand));
			IeMeasurementCommand_r11.FormatIE(ie.measurementCommand, formatData, context);
			formatData.EndIE();
			if (ie.OptionalmeasurementReportingMode != null)
			{
				formatData.BeginIE("measurementReportingMode", IeMeasurementReportingMode.GetValueText(ie.OptionalmeasurementReportingMode));
				IeMeasurementReportingMode.FormatIE(ie.OptionalmeasurementReportingMode, formatData, context);
				formatData.EndIE();
			}
			if (ie.OptionaladditionalMeasurementList != null)
			{
				formatData.BeginIE("additionalMeasurementList", IeAdditionalMeasurementID_List_r9.GetValueText(ie.OptionaladditionalMeasurementList));
				IeAdditionalMeasurementID_List_r9.FormatIE(ie.OptionaladditionalMeasurementList, formatData, context);
				formatData.EndIE();
			}
			if (ie.OptionalcellDCHMeasOccasionInfo_TDD128 != null)
			{
				formatData.BeginIE("cellDCHMeasOccasionInfo-TDD128", IeCellDCHMeasOccasionInfo_TDD128_r9.GetValueText(ie.OptionalcellDCHMeasOccasionInfo_TDD128));
				IeCellDCHMeasOccasionInfo_TDD128_r9.FormatIE(ie.OptionalcellDCHMeasOccasionInfo_TDD128, formatData, context);
				formatData.EndIE();
			}
			if (ie.Optionaldpch_CompressedModeStatusInfo != null)
			{
				formatData.BeginIE("dpch-CompressedModeStatusInfo", IeDPCH_CompressedModeStatusInfo_r10.GetValueText(ie.Optionaldpch_CompressedModeStatusInfo));
				IeDPCH_CompressedModeStatusInfo_r10.FormatIE(ie.Optionaldpch_CompressedModeStatusInfo, formatData, context);
				formatData.EndIE();
			}
        }
        

        /// <summary>
        /// Get the value text for the generated string.
        /// </summary>
        /// <param name="ie">The ie to get the value text for.</param>
        /// <returns>The value text.</returns>
        public static string GetValueText( this NORRIRA.Decoder.Messages.L3.IeMeasurementControl_r11_IEs ie)
        {
        	return string.Empty;           
        }
        
        /// <summary> 
        /// Get the name for this ie. 
        /// </summary>
        /// <param name="ie">The ie to get the value text for.</param>
        public static string GetName( this NORRIRA.Decoder.Messages.L3.IeMeasurementControl_r11_IEs ie )
        {
        	return "MeasurementControl_r11_IEs";
        }
       
	}	
}
