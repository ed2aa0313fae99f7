namespace NORRIRA.Decoder.Text.L3
{
    using System.CodeDom.Compiler;
    using Messages.L3;
    using Framework.Text;
    
    /// <summary>
    /// Decoder for PriorityLevelList_r11
    /// </summary>
    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class IePriorityLevelList_r11
    {
        /// <summary>
        /// Formats the specified PriorityLevelList_r11.
        /// </summary>
        /// <param name="ie">The PriorityLevelList_r11.</param>
        /// <param name="formatData">The format data.</param>
        /// <param name="context">The context.</param>
        public static void FormatIE( this Messages.L3.IePriorityLevelList_r11 ie, FormatData formatData, TextDecoderContext context)
        { 
            string fieldValueText = string.Empty;
            if (ie._sequence_1 != null)
            {
                 formatData.BeginArray("PriorityLevelList-r11", string.Empty);
                foreach (var item1 in ie._sequence_1)
                {
                     formatData.BeginArrayItem(fieldValueText);
                    IePriorityLevel_r11.FormatIE(item1, formatData, context);
                    formatData.EndArrayItem();
                }
                formatData.EndArray();
            }
        }
        /// <summary>
        /// Gets the value text.
        /// </summary>
        /// <param name="ie">The PriorityLevelList_r11.</param>
        /// <returns>The text describing the value of the provided PriorityLevelList_r11</returns>
        public static string GetValueText( this Messages.L3.IePriorityLevelList_r11 ie)
        {
            return string.Empty; 
        }
        /// <summary>
        /// Gets the name.
        /// </summary>
        /// <param name="ie">The PriorityLevelList_r11.</param>
        /// <returns>The name of the provided PriorityLevelList_r11</returns>
        public static string GetName( this Messages.L3.IePriorityLevelList_r11 ie)
        {
            return "PriorityLevelList_r11";
        }
    }
}
