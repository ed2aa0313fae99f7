namespace NORRIRA.Decoder.Text.L3
{
    using NORRIRA.Decoder.Messages.L3;
    using NORRIRA.Decoder.Framework.Text;
    
    /// <summary>
    /// Returns IE values
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeMaxPhysChPerTS
    {
        /// <summary>
        /// Adds the IE fields to the format data
        /// </summary>
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeMaxPhysChPerTS ie, FormatData formatData, TextDecoderContext context)
        {
            
        }

        /// <summary>
        /// Return the IE value
        /// </summary>
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeMaxPhysChPerTS ie)
        {
            string buffValueText = string.Empty;
            buffValueText = string.Format("{0}", ie.MaxPhysChPerTS);
            return buffValueText;
        }

        /// <summary>
        /// Return the IE name
        /// </summary>
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeMaxPhysChPerTS ie)
        {
            return "MaxPhysChPerTS";
        }
    }
}
