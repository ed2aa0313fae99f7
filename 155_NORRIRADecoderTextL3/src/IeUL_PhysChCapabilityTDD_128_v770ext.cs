namespace NORRIRA.Decoder.Text.L3
{
    using System.CodeDom.Compiler;
    using NORRIRA.Decoder.Framework.Text;
    
    /// <content>
    /// Class provides methods for formatting the decoded message IE in the output window
    /// $PrefixIE$IeUL_PhysChCapabilityTDD_128_v770ext
    /// </content>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static partial class IeUL_PhysChCapabilityTDD_128_v770ext
    {
        /// <summary>
        /// Format a message 'UL-PhysChCapabilityTDD-128-v770ext' 
        /// </summary>
		/// <param name="ie">The IE to format</param>
		public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeUL_PhysChCapabilityTDD_128_v770ext ie, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
            formatData.BeginIE("maxPhysChPerTimeslot", IeMaxPhysChPerTimeslot_LCR_r7.GetValueText(ie.maxPhysChPerTimeslot));
            IeMaxPhysChPerTimeslot_LCR_r7.FormatIE(ie.maxPhysChPerTimeslot, formatData, context);
            formatData.EndIE();

            string choice;
            if (ie._choice_2 == 0)
            {
                choice = "supported";
            }
            else if (ie._choice_2 == 1)
            {
                choice = "unsupported";
            }
            else
            {
                choice = "ERROR Unknown choice";
            }

            formatData.AddField("tdd128-edch", choice);

            if (ie.Optionalsupported != default(NORRIRA.Decoder.Messages.L3.IeUL_PhysChCapabilityTDD_128_v770ext.Tagsupported))
            {
                formatData.AddField("tdd-edch-PhysicalLayerCategory", ie.Optionalsupported.tdd_edch_PhysicalLayerCategory);
            }
        }
        /// <summary>
        /// Get IE value as formatted string.
        /// </summary>
		/// <param name="ie">The IE to format</param>
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeUL_PhysChCapabilityTDD_128_v770ext ie)
        {
            return string.Empty;
        }
        /// <summary>
        /// Get IE name as formatted string.
        /// </summary>
		/// <param name="ie">The IE to format</param>
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeUL_PhysChCapabilityTDD_128_v770ext ie)
        {
            return "UL_PhysChCapabilityTDD_128_v770ext";
        }
    }
}
