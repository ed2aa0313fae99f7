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
    /// Text Formatting for IieQ_LtuInfo_10C5 IE
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class IeQ_LtuInfo_10C5
    {
        /// <summary>
        /// Formats IE into a FormatData object
        /// </summary>
        /// <param name="ie">the message IE</param>
        /// <param name="formatData">the FormatData object</param>
        /// <param name="context">TextDecoder Context</param>
        public static void FormatIE(this NORRIRA.Decoder.Messages.Qualcomm.IeQ_LtuInfo_10C5 ie, FormatData formatData, TextDecoderContext context)
        {
			
            /* Sub Fields */
            formatData.AddField("LTU_TABLE_ID", ie.LTU_TABLE_ID);
            formatData.AddField("NUM_ROWS", ie.NUM_ROWS);
            string arrayItemText = string.Empty;
			if(ie.Optionalrows != null)
			{
				formatData.BeginArray("rows", string.Empty);
                foreach (var arrayItem in ie.Optionalrows)
                {
                formatData.BeginArrayItem(arrayItemText);
                formatData.AddField("NBITS_IDX", arrayItem.NBITS_IDX);
                formatData.AddField("LTU_LEN", arrayItem.LTU_LEN);
				formatData.EndArrayItem();
                }
				formatData.EndArray();
			}
			

        }

        /// <summary>
        /// Method to get the value text of the IE.  This will be displayed in the Hierarchy Window.
        /// </summary>
        public static string GetValueText(this NORRIRA.Decoder.Messages.Qualcomm.IeQ_LtuInfo_10C5 ie)
        {
            
			return string.Empty;
        }

        /// <summary>
        /// Method to get the name of the IE.  This will be displayed in the Hierarchy Window.
        /// </summary>
        public static string GetName(this NORRIRA.Decoder.Messages.Qualcomm.IeQ_LtuInfo_10C5 ie)
        {
            
            return "IeQ_LtuInfo_10C5";
        }


    }
}
