namespace NORRIRA.Decoder.Text.L3
{
    using System.CodeDom.Compiler;
    using System.Linq;
    using NORRIRA.Decoder.Text.L3.Tables;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.L3;

    /// <summary>
    /// IeChannelDescription
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeChannelDescription
    {
        /// <summary>
        /// Format IE 
        /// </summary>
        /// <param name="ie">IE structure</param>
        /// <param name="formatData">format output string</param>
        /// <param name="context">context object contains settings and att at hand</param>
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public static void FormatIE(
            this NORRIRA.Decoder.Messages.L3.IeChannelDescription ie,
            FormatData formatData, 
            TextDecoderContext context)
        {
            #region Variables

            #endregion

            #region Body source code
            IeChannelDescription_ChannelTypeAndTdmaOffset.FormatIE(ie.chType, formatData, context);
   
            formatData.AddField(
                fieldName: "Timeslot number (TN)",
                value: (object)ie.tn);
   
            formatData.AddField(
                fieldName: "Training sequence code (TSC)",
                value: (object)ie.tsc);
   
            formatData.AddField(
                fieldName: "Hopping RF channel",
                value: string.Format("({0}) {1}", 
				(object)ie.hopping,
				HoppingChannelTable.Lookup(ie.hopping)));
            if(ie.OptionalHOP != null)
            {
   
                formatData.AddField(
                    fieldName: "Mobile allocation index offset (MAIO)",
                    value: (object)ie.OptionalHOP.maio);
   
                formatData.AddField(
                    fieldName: "Hopping sequence number (HSN)",
                    value: (object)ie.OptionalHOP.hsn);
            }
            if(ie.OptionalNOHOP != null)
            {
   
                formatData.AddField(
                    fieldName: "Absolute radio frequency channel number (ARFCN)",
                    value: (object)ie.OptionalNOHOP.arfcn);
            }
            #endregion
        }
        /// <summary>
        /// Get Value as text
        /// </summary>
        /// <param name="ie">IE structure</param>
        /// <returns>pure value text, returns empty sting if do not want to display</returns>
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeChannelDescription ie)
        {
            #region Body source code

            return string.Empty;

            #endregion
        }
        /// <summary>
        /// Get name
        /// </summary>
        /// <param name="ie">IE structure</param>
        /// <returns>name</returns>
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeChannelDescription ie)
        {
            #region Body source code

            return "Channel Description";

            #endregion
        }

    }
}
