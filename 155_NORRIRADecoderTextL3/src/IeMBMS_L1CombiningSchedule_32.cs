namespace NORRIRA.Decoder.Text.L3
{
    using System.CodeDom.Compiler;
    using NORRIRA.Decoder.Framework.Text;
    
    /// <content>
    /// Class provides methods for formatting the decoded message IE in the output window
    /// $PrefixIE$IeMBMS_L1CombiningSchedule_32
    /// </content>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static partial class IeMBMS_L1CombiningSchedule_32
    {
        /// <summary>
        /// Format a message 'MBMS-L1CombiningSchedule-32' 
        /// </summary>
		/// <param name="ie">The IE to format</param>
		public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeMBMS_L1CombiningSchedule_32 ie, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
            if (ie.OptionalcycleOffset != default(int?))
            {
                formatData.AddField("cycleOffset", ie.OptionalcycleOffset);
            }

            string repeatedIdentifier;
            if (ie._sequence_1 != null)
            {
                formatData.BeginArray("mtch-L1CombiningPeriodList", string.Empty);

                repeatedIdentifier = string.Empty;
                foreach (NORRIRA.Decoder.Messages.L3.IeMBMS_L1CombiningSchedule_32._sequence_1Element item_1 in ie._sequence_1)
                {
                    formatData.BeginArrayItem(repeatedIdentifier);

                    formatData.AddField("periodStart", item_1.periodStart);
                    formatData.AddField("periodDuration", item_1.periodDuration);

                    formatData.EndArrayItem();
                }

                formatData.EndArray();
            }

        }
        /// <summary>
        /// Get IE value as formatted string.
        /// </summary>
		/// <param name="ie">The IE to format</param>
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeMBMS_L1CombiningSchedule_32 ie)
        {
            return string.Empty;
        }
        /// <summary>
        /// Get IE name as formatted string.
        /// </summary>
		/// <param name="ie">The IE to format</param>
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeMBMS_L1CombiningSchedule_32 ie)
        {
            return "MBMS_L1CombiningSchedule_32";
        }
    }
}
