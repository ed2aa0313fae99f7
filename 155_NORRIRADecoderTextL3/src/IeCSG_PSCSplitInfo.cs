namespace NORRIRA.Decoder.Text.L3
{
    using System.CodeDom.Compiler;
    using Messages.L3;
    using Framework.Text;
    
    /// <summary>
    /// Decoder for CSG-PSCSplitInfo
    /// </summary>
    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class IeCSG_PSCSplitInfo
    {
        /// <summary>
        /// Formats the specified CSG_PSCSplitInfo.
        /// </summary>
        /// <param name="ie">The CSG_PSCSplitInfo.</param>
        /// <param name="formatData">The format data.</param>
        /// <param name="context">The context.</param>
        public static void FormatIE( this Messages.L3.IeCSG_PSCSplitInfo ie, FormatData formatData, TextDecoderContext context)
        { 
            formatData.AddField("startPSC", ie.startPSC);
            string fieldValueText = string.Empty;
            if (ie.numberOfPSCs == 0)
            {
                fieldValueText = "psc5";
            }
            else if (ie.numberOfPSCs == 1)
            {
                fieldValueText = "psc10";
            }
            else if (ie.numberOfPSCs == 2)
            {
                fieldValueText = "psc15";
            }
            else if (ie.numberOfPSCs == 3)
            {
                fieldValueText = "psc20";
            }
            else if (ie.numberOfPSCs == 4)
            {
                fieldValueText = "psc30";
            }
            else if (ie.numberOfPSCs == 5)
            {
                fieldValueText = "psc40";
            }
            else if (ie.numberOfPSCs == 6)
            {
                fieldValueText = "psc50";
            }
            else if (ie.numberOfPSCs == 7)
            {
                fieldValueText = "psc64";
            }
            else if (ie.numberOfPSCs == 8)
            {
                fieldValueText = "psc80";
            }
            else if (ie.numberOfPSCs == 9)
            {
                fieldValueText = "psc120";
            }
            else if (ie.numberOfPSCs == 10)
            {
                fieldValueText = "psc160";
            }
            else if (ie.numberOfPSCs == 11)
            {
                fieldValueText = "psc256";
            }
            else if (ie.numberOfPSCs == 12)
            {
                fieldValueText = "alltheRest";
            }
            else if (ie.numberOfPSCs == 13)
            {
                fieldValueText = "spare3";
            }
            else if (ie.numberOfPSCs == 14)
            {
                fieldValueText = "spare2";
            }
            else if (ie.numberOfPSCs == 15)
            {
                fieldValueText = "spare1";
            }
            else
            {
                fieldValueText = "ERROR Unknown enum";
            }
            formatData.AddField("numberOfPSCs", fieldValueText);
            var OptionalpscRange2OffsetHasValue = ie.OptionalpscRange2Offset != null;
            if(OptionalpscRange2OffsetHasValue)
            {
                formatData.AddField("pscRange2Offset", ie.OptionalpscRange2Offset);
            }
        }
        /// <summary>
        /// Gets the value text.
        /// </summary>
        /// <param name="ie">The CSG_PSCSplitInfo.</param>
        /// <returns>The text describing the value of the provided CSG_PSCSplitInfo</returns>
        public static string GetValueText( this Messages.L3.IeCSG_PSCSplitInfo ie)
        {
            return string.Empty; 
        }
        /// <summary>
        /// Gets the name.
        /// </summary>
        /// <param name="ie">The CSG_PSCSplitInfo.</param>
        /// <returns>The name of the provided CSG_PSCSplitInfo</returns>
        public static string GetName( this Messages.L3.IeCSG_PSCSplitInfo ie)
        {
            return "CSG_PSCSplitInfo";
        }
    }
}
