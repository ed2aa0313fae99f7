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
    /// Text Formatting for IieStandaloneParameters IE
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class IeStandaloneParameters
    {
        /// <summary>
        /// Formats IE into a FormatData object
        /// </summary>
        /// <param name="ie">the message IE</param>
        /// <param name="formatData">the FormatData object</param>
        /// <param name="context">TextDecoder Context</param>
        public static void FormatIE(this NORRIRA.Decoder.Messages.Qualcomm.IeStandaloneParameters ie, FormatData formatData, TextDecoderContext context)
        {
			
            /* Sub Fields */
            formatData.AddField("PRIVATE_1", ie.PRIVATE_1);
            formatData.AddField("DEMOD", ie.DEMOD);
            formatData.AddField("REF_SV", ie.REF_SV);
            formatData.AddField("REF_COUNT", ie.REF_COUNT);
            formatData.AddField("NUM_SVS", ie.NUM_SVS);
            formatData.AddField("RESERVED_1", ie.RESERVED_1);
            formatData.AddField("RESERVED_2", ie.RESERVED_2);
            string arrayItemText = string.Empty;
			if(ie.NUM_SVS_ARRAY != null)
			{
				formatData.BeginArray("NUM_SVS_ARRAY", string.Empty);
                foreach (var arrayItem in ie.NUM_SVS_ARRAY)
                {
                formatData.BeginArrayItem(arrayItemText);
                formatData.BeginIE(NORRIRA.Decoder.Text.Qualcomm.IeSVS_3.GetName(arrayItem), NORRIRA.Decoder.Text.Qualcomm.IeSVS_3.GetValueText(arrayItem));
				NORRIRA.Decoder.Text.Qualcomm.IeSVS_3.FormatIE(arrayItem, formatData, context);
				formatData.EndIE();
                formatData.EndArrayItem();
                }
				formatData.EndArray();
			}
			
        }

        /// <summary>
        /// Method to get the value text of the IE.  This will be displayed in the Hierarchy Window.
        /// </summary>
        public static string GetValueText(this NORRIRA.Decoder.Messages.Qualcomm.IeStandaloneParameters ie)
        {
            
			return string.Empty;
        }

        /// <summary>
        /// Method to get the name of the IE.  This will be displayed in the Hierarchy Window.
        /// </summary>
        public static string GetName(this NORRIRA.Decoder.Messages.Qualcomm.IeStandaloneParameters ie)
        {
            
            return "IeStandaloneParameters";
        }


    }
}
