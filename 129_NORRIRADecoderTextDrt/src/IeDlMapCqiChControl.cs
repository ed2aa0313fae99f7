namespace NORRIRA.Decoder.Text.Drt
{
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.Drt;
    using System.CodeDom.Compiler;

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeDlMapCqiChControl
    {
        /// <summary>
        /// Format IE - DlMapCqiChControl
        /// </summary>
        /// <param name="ie">ie data</param>
        /// <param name="formatData">format data</param>
        /// <param name="context">The decode context.</param>
        public static void FormatIE(this NORRIRA.Decoder.Messages.Drt.IeDlMapCqiChControl ie, FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
            formatData.AddField("Period", ie.Period);
            formatData.AddField("Frame Offset", ie.FrameOffset);
            formatData.AddField("Duration", ie.Duration);
            formatData.AddField("numberOfAllocationIndex", ie.numberOfAllocationIndex);

            string strArrayKey;
            if (ie.AllocationIndexList != null)
            {
                formatData.BeginArray("AllocationIndex[]", string.Empty);

                foreach (ushort tmpVal in ie.AllocationIndexList)
                {
                    strArrayKey = string.Format("Cell[{0}]", tmpVal);
                    formatData.BeginArrayItem(strArrayKey);
                    formatData.EndArrayItem();
                }

                formatData.EndArray();
            }

            formatData.AddField("CqiChNum", ie.CqiChNum);
            formatData.AddField("numberOfDlMapCqiChFeedback", ie.numberOfDlMapCqiChFeedback);


            strArrayKey = string.Empty;
            if (ie.DlMapCqiChFeedbackList != null)
            {
                formatData.BeginArray("DlMapCqiChFeedbackList[]", string.Empty);

                foreach (NORRIRA.Decoder.Messages.Drt.IeDlMapCqiChFeedback tmpVal in ie.DlMapCqiChFeedbackList)
                {
                    formatData.BeginArrayItem(strArrayKey);
                    formatData.BeginIE(IeDlMapCqiChFeedback.GetName(tmpVal), IeDlMapCqiChFeedback.GetValueText(tmpVal));
                    IeDlMapCqiChFeedback.FormatIE(tmpVal, formatData, context);
                    formatData.EndIE();
                    formatData.EndArrayItem();
                }

                formatData.EndArray();
            }


        }

        /// <summary>
        /// Get IE - DlMapCqiChControl value text
        /// </summary>
        /// <param name="ie">ie data</param>
        /// <returns>IE value text</returns>
        public static string GetValueText(this NORRIRA.Decoder.Messages.Drt.IeDlMapCqiChControl ie)
        {
            return string.Empty;
        }

        /// <summary>
        /// Get IE - DlMapCqiChControl name
        /// </summary>
        /// <param name="ie">ie data</param>
        /// <returns>IE Name</returns>
        public static string GetName(this NORRIRA.Decoder.Messages.Drt.IeDlMapCqiChControl ie)
        {
            return "DlMapCqiChControl";
        }        
    }
}
