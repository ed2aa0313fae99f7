namespace NORRIRA.Decoder.Text.L3
{
    using System.CodeDom.Compiler;
    using NORRIRA.Decoder.Messages.L3;
    using NORRIRA.Decoder.Text.L3.Tables;
    
    
    /// <summary>
    /// ReceiveN_PduNumberList
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeReceiveN_PduNumberList
    {
        /// <summary>
        /// Format as text
        /// </summary>
        /// <param name="formatData">Format data</param>
        /// <param name="context">Text decoding context</param>
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeReceiveN_PduNumberList ie, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
    string arrayFieldName = string.Empty;
            if ((ie.ReceiveN_PduNumberValues != null))
            {
                formatData.BeginArray("Receive N-PDU Number List", string.Empty);
                foreach (NORRIRA.Decoder.Messages.L3.IeReceiveN_PduNumberList.ReceiveN_PduNumberValuesElement item in ie.ReceiveN_PduNumberValues)
                {
                    formatData.BeginArrayItem(arrayFieldName);
                    formatData.AddField("nsapi", string.Format("NSAPI {0}", item.Nsapi));
                    formatData.AddField("Receive N-PDU Number Value", item.ReceiveN_PduNumberValue);
                    formatData.EndArrayItem();
                }
                formatData.EndArray();
            }
        }
        
        /// <summary>
        /// Compute the text display of the value of this IE
        /// </summary>
        /// <returns>Dispay text</returns>
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeReceiveN_PduNumberList ie)
        {
            return string.Empty;
        }
        
        /// <summary>
        /// Get display name
        /// </summary>
        /// <returns>Display name</returns>
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeReceiveN_PduNumberList ie)
        {
            return "Receive N-PDU Number List";
        }
    }
}
