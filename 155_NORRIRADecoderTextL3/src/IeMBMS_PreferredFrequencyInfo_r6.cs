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
    using NORRIRA.Decoder.Text.L3.Tables;
    using NORRIRA.Decoder.Text.SharedUtility;
    #endregion

    #region IeMBMS_PreferredFrequencyInfo_r6 Extension
    /// <summary>
    /// MBMS_PreferredFrequencyInfo_r6 of L3_RRC Information Element. 10.3.6.36  MBMS Preferred Frequency Info.  Provides the UE with information about preferred layer to be used for MBMS reception and related information. UTRAN shall broadcast this information if radio resources are shared between unicast and MBMS.
    /// Extension methods for the custom object: IeMBMS_PreferredFrequencyInfo_r6
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeMBMS_PreferredFrequencyInfo_r6
    {
        #region FormatIE(FormatData,TextDecoderContext) Method
        /// <summary>
        /// Prose for the Information Element: MBMS-PreferredFrequencyInfo-r6
        /// </summary>
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeMBMS_PreferredFrequencyInfo_r6 ie, FormatData formatData, TextDecoderContext context)
        {
            string tempFormat;
			if (ie.OptionalmbmsPreferredFrequency != null)
				formatData.AddField("mbmsPreferredFrequency", ie.OptionalmbmsPreferredFrequency);
            
            tempFormat = String.Empty;
            if (ie._choice_2 == 0)
            {
                tempFormat = "mbms-Qoffset";
            }
            else if (ie._choice_2 == 1)
            {
                tempFormat = "mbms-HCSoffset";
            }
            else
            {
                tempFormat = "ERROR Unknown choice";
            }
            formatData.AddField("layerConvergenceInformation", tempFormat);

			if (ie.Optionalmbms_Qoffset != null)
            {
                tempFormat = String.Empty;
                tempFormat = String.Format("{0}", MBMS_QoffsetTable.Lookup(ie.Optionalmbms_Qoffset.Value));                    
                formatData.AddField("mbms-Qoffset", tempFormat);
            }
		
			if (ie.Optionalmbms_HCSoffset != null)
				formatData.AddField("mbms-HCSoffset", ie.Optionalmbms_HCSoffset);

			if (ie.Optionalmbms_PL_ServiceRestrictInfo != null)
			{
				tempFormat = String.Empty;
				tempFormat =  String.Format("{0}", MBMS_PL_ServiceRestrictInfo_r6Table.Lookup(ie.Optionalmbms_PL_ServiceRestrictInfo.Value));                    
				formatData.AddField("mbms-PL-ServiceRestrictInfo", tempFormat);
			}
		
        }
        #endregion

        #region AsString(TextDecoderContext) Method
        /// <summary>
        /// Prose for the Information Element: MBMS-PreferredFrequencyInfo-r6
        /// </summary>
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeMBMS_PreferredFrequencyInfo_r6 ie)
		{
			//Default is no display for the C# custom object type
			return String.Empty;
		}
		#endregion
		
        #region GetName(TextDecoderContext) Method
        /// <summary>
        /// Prose for the Information Element: MBMS-PreferredFrequencyInfo-r6
        /// </summary>
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeMBMS_PreferredFrequencyInfo_r6 ie)
		{
			return "MBMS_PreferredFrequencyInfo_r6";
		}
		#endregion
		
    }
    #endregion
}
