namespace NORRIRA.Decoder.Text.Qualcomm
{
    using System.Text;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Text.Qualcomm.Tables;
    
    /// <summary>
    /// The recent i_pilot_pn set by the firmware
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class IePnPos_Chipx8
    {
        /// <summary>
        /// Format an IePnPos_Chipx8 object
        /// </summary>
        /// <param name=ie>The IE</param>
        /// <param name=formatData>The format data</param>
        /// <param name=context>The context</param>
        public static void FormatIE(this Messages.Qualcomm.IePnPos_Chipx8 ie, FormatData formatData, TextDecoderContext context)
        {
        }

        /// <summary>
        /// Get the text for the Value portion of the field
        /// </summary>
        /// <param name=ie>The IE</param>
        /// <returns>Value text; empty if none</returns>
        public static string GetValueText(this Messages.Qualcomm.IePnPos_Chipx8 ie)
        {
            string retVal = string.Empty;
            retVal = string.Format("{0} ({1} chips)", ie.PnPos_Chipx8, ie.PnPos_Chipx8);
            return retVal;
        }

        /// <summary>
        /// Get the text for the name portion of the field
        /// </summary>
        /// <param name=ie>The IE</param>
        /// <returns>Name text; empty if none</returns>
        public static string GetName(this Messages.Qualcomm.IePnPos_Chipx8 ie)
        {
            return "PN Position";
        }
    }
}
