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

    #region IeCSGProximityIndication Extension
    /// <summary>
    /// CSGProximityIndication of L3_RRC Information Element. 10.3.3.3a  CSG proximity indicationCSG frequencyEARFCN of a CSG target cell.
    /// Extension methods for the custom object: IeCSGProximityIndication
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeCSGProximityIndication
    {
        #region FormatIE(FormatData,TextDecoderContext) Method
        /// <summary>
        /// Prose for the Information Element: CSGProximityIndication
        /// </summary>
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeCSGProximityIndication ie, FormatData formatData, TextDecoderContext context)
        {
		    String tempFormat = String.Empty; //for switching on formatting
            //NamedType CSGProximityIndication Optionality=M Type: 304 NOTYPEID: 0 IEType: 4
            //Looks like a SEQUENCE. Sequence index: 1 cSGproximityInd

            if (ie.cSGproximityInd == 0)
            {
                tempFormat = "entering";
            }
            else if (ie.cSGproximityInd == 1)
            {
                tempFormat = "leaving";
            }
            else
            {
                tempFormat = "ERROR Unknown enum";
            }
	
            formatData.AddField("cSGproximityInd", tempFormat);

            //Looks like a CHOICE. Sequence index: 2 _choice_2

            if (ie._choice_2 == 0)
            {
                tempFormat = "uTRA";
            }
            else if (ie._choice_2 == 1)
            {
                tempFormat = "e-UTRA";
            }
            else
            {
                tempFormat = "ERROR Unknown choice";
            }

            formatData.AddField("radioAccessTechnology", tempFormat);

            if (ie.OptionaluTRAcSGFrequencyInfoUTRA != null)
            {
                formatData.BeginIE("cSGFrequencyInfoUTRA", IeFrequencyInfo.GetValueText(ie.OptionaluTRAcSGFrequencyInfoUTRA));
                IeFrequencyInfo.FormatIE(ie.OptionaluTRAcSGFrequencyInfoUTRA, formatData, context);
                formatData.EndIE();
            }
            if (ie.Optionale_UTRAcSGFrequencyInfoEUTRA != null)
            {
                formatData.BeginIE("cSGFrequencyInfoEUTRA", IeEARFCN.GetValueText(ie.Optionale_UTRAcSGFrequencyInfoEUTRA));
                IeEARFCN.FormatIE(ie.Optionale_UTRAcSGFrequencyInfoEUTRA, formatData, context);
                formatData.EndIE();
            }
        }
        #endregion

        #region AsString(TextDecoderContext) Method
        /// <summary>
        /// Prose for the Information Element: CSGProximityIndication
        /// </summary>
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeCSGProximityIndication ie)
		{
			//Default is no display for the C# custom object type
			return String.Empty;
		}
		#endregion
		
        #region GetName(TextDecoderContext) Method
        /// <summary>
        /// Prose for the Information Element: CSGProximityIndication
        /// </summary>
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeCSGProximityIndication ie)
		{
			return "CSGProximityIndication";
		}
		#endregion
		
    }
    #endregion
}
