namespace NORRIRA.Decoder.Text.Qualcomm
{
    using System.Text;
    using NORRIRA.Decoder.Messages.L3;
    using NORRIRA.Decoder.Text.L3;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.IdentityRepository;
    using NORRIRA.DataModel;
    using NORRIRA.Business;

    /// <summary>
    /// Text Formatting for IieQualcommEvDoMCSearcherPilotData IE
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class IeQualcommEvDoMCSearcherPilotData
    {
        /// <summary>
        /// Formats IE into a FormatData object
        /// </summary>
        /// <param name="ie">the message IE</param>
        /// <param name="formatData">the FormatData object</param>
        /// <param name="context">TextDecoder Context</param>
        public static void FormatIE(this NORRIRA.Decoder.Messages.Qualcomm.IeQualcommEvDoMCSearcherPilotData ie, FormatData formatData, TextDecoderContext context)
        {
			
            /* Sub Fields */
            NORRIRA.Decoder.Text.Qualcomm.IeQualcommEvDoSearcherStatus.FormatIE(ie.status, formatData, context);
            formatData.AddField("WinCenter_x2", ie.WinCenter_x2);
            formatData.AddField("EarliestPosition_x2", ie.EarliestPosition_x2);
            string arrayItemText = string.Empty;
			if(ie.PeakPosition != null)
			{
				formatData.BeginArray("PeakPosition", string.Empty);
                foreach (var arrayItem in ie.PeakPosition)
                {		
                arrayItemText = string.Format("PeakPosition {0:D}", arrayItem);
                formatData.BeginArrayItem(arrayItemText);
				formatData.EndArrayItem();
                }
				formatData.EndArray();
			}
			
            arrayItemText = string.Empty;
			if(ie.PeakEnergy != null)
			{
				formatData.BeginArray("PeakEnergy", string.Empty);
                foreach (var arrayItem in ie.PeakEnergy)
                {
                formatData.BeginArrayItem(arrayItemText);
                formatData.BeginIE(IeQualcommPowerValue_lin_x512.GetName(arrayItem), IeQualcommPowerValue_lin_x512.GetValueText(arrayItem));
				IeQualcommPowerValue_lin_x512.FormatIE(arrayItem, formatData, context);
				formatData.EndIE();
                formatData.EndArrayItem();
                }
				formatData.EndArray();
			}
			
            formatData.AddField("COMPeaksUsed", ie.COMPeaksUsed);
            formatData.BeginIE(IeQualcommCdmaCOMPeakEnergyThreshold.GetName(ie.COMPeakEnergyThresh), IeQualcommCdmaCOMPeakEnergyThreshold.GetValueText(ie.COMPeakEnergyThresh));
			IeQualcommCdmaCOMPeakEnergyThreshold.FormatIE(ie.COMPeakEnergyThresh, formatData, context);
			formatData.EndIE();
            formatData.AddField("COMPosx2", ie.COMPosx2);
        }

        /// <summary>
        /// Method to get the value text of the IE.  This will be displayed in the Hierarchy Window.
        /// </summary>
        public static string GetValueText(this NORRIRA.Decoder.Messages.Qualcomm.IeQualcommEvDoMCSearcherPilotData ie)
        {
             
			return string.Empty;
        }

        /// <summary>
        /// Method to get the name of the IE.  This will be displayed in the Hierarchy Window.
        /// </summary>
        public static string GetName(this NORRIRA.Decoder.Messages.Qualcomm.IeQualcommEvDoMCSearcherPilotData ie)
        {
             
            return "IeQualcommEvDoMCSearcherPilotData";
        }


    }
}
