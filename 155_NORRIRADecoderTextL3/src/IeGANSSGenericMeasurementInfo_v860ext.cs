namespace NORRIRA.Decoder.Text.L3
{
    using System.Linq;
    using System.Text;
    using NORRIRA.Decoder.Text.L3.Tables;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.L3;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class IeGANSSGenericMeasurementInfo_v860ext
    {
        /// <summary>
        /// Formats all the Text for IEs included in this one.
        /// </summary>
        /// <param name="ie">the IE that we should be outputting Text for.</param>
        /// <param name="formatData">the format data interface into which text will be output and which will manage hiding and showing buttons.</param>
        /// <param name="context">the context for this operation, containing the message and other helpful information.</param>
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeGANSSGenericMeasurementInfo_v860ext ie, FormatData formatData, TextDecoderContext context)
        {
            string tempString = string.Empty;

            #region SequenceOf GANSSGenericMeasurementInfo-v860ext
            if (ie._sequence_1 != null)
            {
                formatData.BeginArray("GANSSGenericMeasurementInfo-v860ext", string.Empty);

                foreach (NORRIRA.Decoder.Messages.L3.IeGANSSMeasurementSignalList_v860ext element in ie._sequence_1)
                {
                    formatData.BeginArrayItem(tempString);

                    formatData.BeginIE("ganssMeasurementSignalList", IeGANSSMeasurementSignalList_v860ext.GetValueText(element));

                    IeGANSSMeasurementSignalList_v860ext.FormatIE(element, formatData, context);

                    formatData.EndIE();
                    formatData.EndArrayItem();
                }
                formatData.EndArray();
            }
            #endregion
        }

        /// <summary>
        /// Gets the "Value" column text for this IE. This method is used to supply an overview text whether the IE is collapsed or expanded.
        /// </summary>
        /// <param name="ie">the IE that we should get the value string of</param>
        /// <returns>the "Value" column text</returns>
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeGANSSGenericMeasurementInfo_v860ext ie)
        {
            string tempString = string.Empty;
            //GANSSGenericMeasurementInfo-v860ext (SequenceOf)
            return tempString;
        }

        /// <summary>
        /// Gets the "Name" column text for this IE.
        /// </summary>
        /// <param name="ie">The IE to get the Name value from</param>
        /// <returns>the "Name" column text</returns>
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeGANSSGenericMeasurementInfo_v860ext ie)
        {
            return "GANSSGenericMeasurementInfo_v860ext";
        }
    }
}
