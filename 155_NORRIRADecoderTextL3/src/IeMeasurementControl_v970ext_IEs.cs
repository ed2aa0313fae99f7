namespace NORRIRA.Decoder.Text.L3
{
    #region Using Directives
    using System;
    using System.CodeDom.Compiler;
    using System.Diagnostics.CodeAnalysis;
    using System.Text;

    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.L3;
    using NORRIRA.Decoder.Text.SharedUtility;
    #endregion

    #region IeMeasurementControl_v970ext_IEs Extension
    /// <summary>
    /// MeasurementControl_v970ext_IEs of L3_RRC Information Element. Measurement Control
    /// Extension methods for the custom object: IeMeasurementControl_v970ext_IEs
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeMeasurementControl_v970ext_IEs
    {
        #region FormatIE(FormatData,TextDecoderContext) Method
        /// <summary>
        /// Prose for the Information Element: MeasurementControl-v970ext-IEs
        /// </summary>
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeMeasurementControl_v970ext_IEs ie, FormatData formatData, TextDecoderContext context)
        {
            if (ie.OptionalmeasurementIdentity != null)
            {
                formatData.BeginIE("measurementIdentity", IeMeasurementIdentity_r9.GetValueText(ie.OptionalmeasurementIdentity));
                IeMeasurementIdentity_r9.FormatIE(ie.OptionalmeasurementIdentity, formatData, context);
                formatData.EndIE();
            }

            if (ie.OptionaladditionalMeasurementList != null)
            {
                formatData.BeginIE("additionalMeasurementList", IeAdditionalMeasurementID_List_r9.GetValueText(ie.OptionaladditionalMeasurementList));
                IeAdditionalMeasurementID_List_r9.FormatIE(ie.OptionaladditionalMeasurementList, formatData, context);
                formatData.EndIE();
            }
        }
        #endregion

        #region AsString(TextDecoderContext) Method
        /// <summary>
        /// Prose for the Information Element: MeasurementControl-v970ext-IEs
        /// </summary>
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeMeasurementControl_v970ext_IEs ie)
		{
			//Default is no display for the C# custom object type
			return String.Empty;
		}
		#endregion
		
        #region GetName(TextDecoderContext) Method
        /// <summary>
        /// Prose for the Information Element: MeasurementControl-v970ext-IEs
        /// </summary>
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeMeasurementControl_v970ext_IEs ie)
		{
			return "MeasurementControl_v970ext_IEs";
		}
		#endregion
		
    }
    #endregion
}
