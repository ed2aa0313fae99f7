namespace NORRIRA.Decoder.Text.L3
{
    using System.CodeDom.Compiler;
    using Messages.L3;
    using Framework.Text;
    
    /// <summary>
    /// Decoder for NC-Mode
    /// </summary>
    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class IeNC_Mode
    {
        /// <summary>
        /// Formats the specified NC_Mode.
        /// </summary>
        /// <param name="ie">The NC_Mode.</param>
        /// <param name="formatData">The format data.</param>
        /// <param name="context">The context.</param>
        public static void FormatIE( this Messages.L3.IeNC_Mode ie, FormatData formatData, TextDecoderContext context)
        { 
            System.Text.StringBuilder concatenateStr0 = new System.Text.StringBuilder();
            if (ie._BitStringArray_NC_Mode != null)
            {
                foreach (var item1 in ie._BitStringArray_NC_Mode)
                {
                    concatenateStr0.Append(string.Format("{0}", item1));
                }
            }
            string nc_modestr = concatenateStr0.ToString();
            string fieldValueText = string.Empty;
            if (ie._BitStringArray_NC_Mode != null)
            {
                formatData.BeginArray("Binary string (Bin)", nc_modestr);
                foreach (var item1 in ie._BitStringArray_NC_Mode)
                {
                    fieldValueText = string.Format("{0}", item1);
                    formatData.BeginArrayItem(fieldValueText);
                    formatData.EndArrayItem();
                }
                formatData.EndArray();
            }
        }
        /// <summary>
        /// Gets the value text.
        /// </summary>
        /// <param name="ie">The NC_Mode.</param>
        /// <returns>The text describing the value of the provided NC_Mode</returns>
        public static string GetValueText( this Messages.L3.IeNC_Mode ie)
        {
            return string.Empty; 
        }
        /// <summary>
        /// Gets the name.
        /// </summary>
        /// <param name="ie">The NC_Mode.</param>
        /// <returns>The name of the provided NC_Mode</returns>
        public static string GetName( this Messages.L3.IeNC_Mode ie)
        {
            return "NC_Mode";
        }
    }
}
