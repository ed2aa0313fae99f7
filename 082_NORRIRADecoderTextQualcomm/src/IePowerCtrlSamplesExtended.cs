namespace NORRIRA.Decoder.Text.Qualcomm
{
    using System.Text;
    using System.CodeDom.Compiler;
    using NORRIRA.Decoder.Framework.Text;
    
    /// <summary>
    /// Text formatter for message structure IePowerCtrlSamplesExtended, which can contain one or more IEs in a message or group.
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IePowerCtrlSamplesExtended 
    {
        /// <summary>
        /// Formats the IE.
        /// </summary>
        /// <param name="ie">The IE to format.</param>
        /// <param name="formatData">The object to format.</param>
        /// <param name="context">The context.</param>
        public static void FormatIE(this NORRIRA.Decoder.Messages.Qualcomm.IePowerCtrlSamplesExtended ie, FormatData formatData, TextDecoderContext context)
        {
        
            formatData.AddField("NumSample", ie.NumSample);
            {
                string localArrayItemText = string.Empty;
                if (ie.Sample_Array != null)
                {
                    formatData.BeginArray("Sample_Array", string.Empty);
                    foreach (NORRIRA.Decoder.Messages.Qualcomm.IePowerCtrlSamplesExtended.Sample_ArrayElement arrayItem in ie.Sample_Array)
                    {
                        formatData.BeginArrayItem(localArrayItemText);
                        formatData.AddField("FieldA", arrayItem.FieldA);
                        formatData.AddField("FieldB", arrayItem.FieldB);
                        formatData.AddField("FieldC", arrayItem.FieldC);
                        formatData.AddField("FieldD", arrayItem.FieldD);
                        formatData.AddField("FieldE", arrayItem.FieldE);
                        formatData.AddField("SlotFmt", arrayItem.SlotFmt);
                        StringBuilder tempStringBuilder1 = new StringBuilder();
                        if (arrayItem.DlTpcHist != null)
                        {
                            foreach (byte tempArrayItem1 in arrayItem.DlTpcHist)
                            {
                                tempStringBuilder1.Append(string.Format("[{0}]", tempArrayItem1));
                            }
                        }
                        string localTempStr2 = tempStringBuilder1.ToString();
                        if (arrayItem.DlTpcHist != null)
                        {
                            formatData.BeginArray("DlTpcHist", localTempStr2);
                            formatData.EndArray();
                        }
                        formatData.AddField("TxGainAccu", arrayItem.TxGainAccu);
                        StringBuilder tempStringBuilder3 = new StringBuilder();
                        if (arrayItem.UlTpcHist != null)
                        {
                            foreach (byte tempArrayItem3 in arrayItem.UlTpcHist)
                            {
                                tempStringBuilder3.Append(string.Format("[{0}]", tempArrayItem3));
                            }
                        }
                        string localTempStr4 = tempStringBuilder3.ToString();
                        if (arrayItem.UlTpcHist != null)
                        {
                            formatData.BeginArray("UlTpcHist", localTempStr4);
                            formatData.EndArray();
                        }
                        formatData.AddField("RateAdjIn", arrayItem.RateAdjIn);
                        formatData.EndArrayItem();
                    }
                    formatData.EndArray();
                }
            }
        }
        
        /// <summary>
        /// Gets text information about this IE.
        /// </summary>
        /// <param name="ie">The IE</param>
        /// <returns>Returns text information about this IE.</returns>
        public static string GetValueText(this NORRIRA.Decoder.Messages.Qualcomm.IePowerCtrlSamplesExtended ie)
        {
            return string.Empty;
        }
        
        /// <summary>
        /// Gets the TraceView name of this IE.
        /// </summary>
        /// <param name="ie">The IE.</param>
        /// <returns>Returns the TraceView name of this IE.</returns>
        public static string GetName(this NORRIRA.Decoder.Messages.Qualcomm.IePowerCtrlSamplesExtended ie)
        {
            return "Power_Ctrl_Samples_Ext";
        }
    }
}
