namespace NORRIRA.Decoder.Text.L3
{
    using System.CodeDom.Compiler;
    using System.Linq;
    using NORRIRA.Decoder.Text.L3.Tables;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.L3;

    /// <summary>
    /// IeGeran_MsMeasurementCapability_ValuePart
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeGeran_MsMeasurementCapability_ValuePart
    {
        /// <summary>
        /// Format IE 
        /// </summary>
        /// <param name="ie">IE structure</param>
        /// <param name="formatData">format output string</param>
        /// <param name="context">context object contains settings and att at hand</param>
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public static void FormatIE(
            this NORRIRA.Decoder.Messages.L3.IeGeran_MsMeasurementCapability_ValuePart ie,
            FormatData formatData, 
            TextDecoderContext context)
        {
            #region Variables

            #endregion

            #region Body source code
   
            formatData.AddField(
                fieldName: "Extended Measurement Capability",
                value: string.Format("({0}) {1}", 
				(object)ie.extendedMeasurmentCapability,
				supportedTable.Lookup(ie.extendedMeasurmentCapability)));
   
            formatData.AddField(
                fieldName: "SMS Value",
                value: string.Format("{0}/4 timeslot (~{1} microseconds)", 
				ie.smsValue+1,
				ie.smsValue*144+144));
   
            formatData.AddField(
                fieldName: "SM Value",
                value: string.Format("{0}/4 timeslot (~{1} microseconds)", 
				ie.smValue+1,
				ie.smValue*144+144));
            #endregion
        }
        /// <summary>
        /// Get Value as text
        /// </summary>
        /// <param name="ie">IE structure</param>
        /// <returns>pure value text, returns empty sting if do not want to display</returns>
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeGeran_MsMeasurementCapability_ValuePart ie)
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
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeGeran_MsMeasurementCapability_ValuePart ie)
        {
            #region Body source code

            return "Value Part";

            #endregion
        }

    }
}
