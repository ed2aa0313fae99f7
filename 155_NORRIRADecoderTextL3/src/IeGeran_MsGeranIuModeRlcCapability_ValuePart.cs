namespace NORRIRA.Decoder.Text.L3
{
    using System.CodeDom.Compiler;
    using System.Linq;
    using NORRIRA.Decoder.Text.L3.Tables;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.L3;

    /// <summary>
    /// IeGeran_MsGeranIuModeRlcCapability_ValuePart
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeGeran_MsGeranIuModeRlcCapability_ValuePart
    {
        /// <summary>
        /// Format IE 
        /// </summary>
        /// <param name="ie">IE structure</param>
        /// <param name="formatData">format output string</param>
        /// <param name="context">context object contains settings and att at hand</param>
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public static void FormatIE(
            this NORRIRA.Decoder.Messages.L3.IeGeran_MsGeranIuModeRlcCapability_ValuePart ie,
            FormatData formatData, 
            TextDecoderContext context)
        {
            #region Variables

            #endregion

            #region Body source code
   
            formatData.AddField(
                fieldName: "Maximum number of RLC-AM entities",
                value: string.Format("({0}) {1}", 
				(object)ie.maxNumberOfRlcAmEntities,
				maxNumberOfRlcAmEntitiesTable.Lookup(ie.maxNumberOfRlcAmEntities)));
   
            formatData.AddField(
                fieldName: "Maximum number of RLC-UM entities ",
                value: string.Format("({0}) {1}", 
				(object)ie.maxNumberOfRlcUmEntities,
				maxNumberOfRlcUmEntitiesTable.Lookup(ie.maxNumberOfRlcUmEntities)));
   
            formatData.AddField(
                fieldName: "Maximum numer of RLC-T entities",
                value: string.Format("({0}) {1}", 
				(object)ie.maxNumberOfRlcTEntities,
				maxNumberOfRlcTEntitiesTable.Lookup(ie.maxNumberOfRlcTEntities)));
            #endregion
        }
        /// <summary>
        /// Get Value as text
        /// </summary>
        /// <param name="ie">IE structure</param>
        /// <returns>pure value text, returns empty sting if do not want to display</returns>
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeGeran_MsGeranIuModeRlcCapability_ValuePart ie)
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
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeGeran_MsGeranIuModeRlcCapability_ValuePart ie)
        {
            #region Body source code

            return "Value Part";

            #endregion
        }

    }
}
