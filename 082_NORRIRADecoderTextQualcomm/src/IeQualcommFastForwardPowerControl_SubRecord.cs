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
    /// Text Formatting for IieQualcommFastForwardPowerControl_SubRecord IE
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class IeQualcommFastForwardPowerControl_SubRecord
    {
        /// <summary>
        /// Formats IE into a FormatData object
        /// </summary>
        /// <param name="ie">the message IE</param>
        /// <param name="formatData">the FormatData object</param>
        /// <param name="context">TextDecoder Context</param>
        public static void FormatIE(this NORRIRA.Decoder.Messages.Qualcomm.IeQualcommFastForwardPowerControl_SubRecord ie, FormatData formatData, TextDecoderContext context)
        {
			
            /* Sub Fields */
            formatData.BeginIE(IeForwardDedicatedChannelSetMask.GetName(ie.channelSet), IeForwardDedicatedChannelSetMask.GetValueText(ie.channelSet));
			IeForwardDedicatedChannelSetMask.FormatIE(ie.channelSet, formatData, context);
			formatData.EndIE();
            formatData.AddField("FrameCount", ie.FrameCount);
            string arrayItemText = string.Empty;
			if(ie.FrameInfo != null)
			{
				formatData.BeginArray("FrameInfo", string.Empty);
                foreach (var arrayItem in ie.FrameInfo)
                {
                formatData.BeginArrayItem(arrayItemText);
                formatData.BeginIE(IeQualcommFastForwardPowerControl_FrameInfo.GetName(arrayItem), IeQualcommFastForwardPowerControl_FrameInfo.GetValueText(arrayItem));
				IeQualcommFastForwardPowerControl_FrameInfo.FormatIE(arrayItem, formatData, context);
				formatData.EndIE();
                formatData.EndArrayItem();
                }
				formatData.EndArray();
			}
			


        }

        /// <summary>
        /// Method to get the value text of the IE.  This will be displayed in the Hierarchy Window.
        /// </summary>
        public static string GetValueText(this NORRIRA.Decoder.Messages.Qualcomm.IeQualcommFastForwardPowerControl_SubRecord ie)
        {
            
			return string.Empty;
        }

        /// <summary>
        /// Method to get the name of the IE.  This will be displayed in the Hierarchy Window.
        /// </summary>
        public static string GetName(this NORRIRA.Decoder.Messages.Qualcomm.IeQualcommFastForwardPowerControl_SubRecord ie)
        {
            
            return "IeQualcommFastForwardPowerControl_SubRecord";
        }


    }
}
