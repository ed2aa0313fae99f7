namespace NORRIRA.Decoder.Text.Qualcomm
{
    using System.Linq;
    using System.Text;
    using NORRIRA.Decoder.Messages.L3;
    using NORRIRA.Decoder.Text.L3;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.IdentityRepository;
    using NORRIRA.DataModel;
    using NORRIRA.Business;

    /// <summary>
    /// Text Formatting for IieQ_SchInfo_10C5 IE
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class IeQ_SchInfo_10C5
    {
        /// <summary>
        /// Formats IE into a FormatData object
        /// </summary>
        /// <param name="ie">the message IE</param>
        /// <param name="formatData">the FormatData object</param>
        /// <param name="context">TextDecoder Context</param>
        public static void FormatIE(this NORRIRA.Decoder.Messages.Qualcomm.IeQ_SchInfo_10C5 ie, FormatData formatData, TextDecoderContext context)
        {
			
            /* Sub Fields */
            formatData.AddField("SCH_MUX_OPTION", ie.SCH_MUX_OPTION);
            formatData.AddField("SCH_RC", ie.SCH_RC);
            formatData.AddField("CODING", string.Format("{0} ({1})", ie.CODING, NORRIRA.Decoder.Text.Qualcomm.Tables.Q_SchInfo_CodingTable.Lookup(ie.CODING)));
            formatData.AddField("FRAME_SIZE_40ms_USED", ie.FRAME_SIZE_40ms_USED);
            formatData.AddField("FRAME_SIZE_80ms_USED", ie.FRAME_SIZE_80ms_USED);
            formatData.AddField("reserved", ie.reserved);
            formatData.AddField("MAX_RATE", ie.MAX_RATE);
            formatData.AddField("FRAME_OFFSET", ie.FRAME_OFFSET);
        }

        /// <summary>
        /// Method to get the value text of the IE.  This will be displayed in the Hierarchy Window.
        /// </summary>
        public static string GetValueText(this NORRIRA.Decoder.Messages.Qualcomm.IeQ_SchInfo_10C5 ie)
        {
            
			return string.Empty;
        }

        /// <summary>
        /// Method to get the name of the IE.  This will be displayed in the Hierarchy Window.
        /// </summary>
        public static string GetName(this NORRIRA.Decoder.Messages.Qualcomm.IeQ_SchInfo_10C5 ie)
        {
             
            return "IeQ_SchInfo_10C5";
        }
    }
}
