using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.Qualcomm;

namespace NORRIRA.Decoder.Text.Qualcomm
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class IeHsDecodeStatusSampleElementDetails
    {
        /// <summary>
        /// Decodes each part of information element.
        /// </summary>
        /// <param name="ie"></param>
        /// <param name="formatData"></param>
        /// <param name="context"></param>
        public static void FormatIE(this NORRIRA.Decoder.Messages.Qualcomm.IeHsDecodeStatusSampleElementDetails ie, FormatData formatData,
                                    TextDecoderContext context)
        {
            string temp = string.Empty;

            temp = string.Format(Strings.IeHsDecodeStatusSampleElement_ScchAttempted_value,
                                    ie.ScchAttempted);
            formatData.AddField(Strings.IeHsDecodeStatusSampleElement_ScchAttempted,
                                    temp);

            string temp3 = string.Empty;
            temp3 = string.Format(Strings.IeHsDecodeStatusSampleElement_ScchValid_value,
                                  ie.ScchValid);

            formatData.AddField(Strings.IeHsDecodeStatusSampleElement_ScchValid, temp3);

            temp = string.Empty;
            temp = string.Format(Strings.IeHsDecodeStatusSampleElement_NoOfTBs_value,
                                 Tables.NumberOfTransportBlocksTable.Lookup(ie.NoOfTBs));
            formatData.AddField(Strings.IeHsDecodeStatusSampleElement_NoOfTBs, temp);

            temp = string.Empty;
            temp = string.Format(Strings.IeHsDecodeStatusSampleElement_DschStatusTb1_value,
                                 Tables.HsDschStatusTable.Lookup(ie.DschStatusTb1));
            formatData.AddField(Strings.IeHsDecodeStatusSampleElement_DschStatusTb1, temp);

            if (ie.OptionalDschStatusTb2 != null)
            {
                string temp2 = string.Empty;
                temp2 = string.Format(Strings.IeHsDecodeStatusSampleElement_DschStatusTb2_value,
                                       Tables.HsDschStatusTable.Lookup(ie.OptionalDschStatusTb2.Value));
                formatData.AddField(Strings.IeHsDecodeStatusSampleElement_DschStatusTb2, temp2);
            }

            if (ie.OptionalDetails != null)
            {
                formatData.BeginIE(IeQ_HS_DecodeStatusV3SampleDetails.GetName(ie.OptionalDetails),
                                   IeQ_HS_DecodeStatusV3SampleDetails.GetValueText(ie.OptionalDetails));
                IeQ_HS_DecodeStatusV3SampleDetails.FormatIE(ie.OptionalDetails, formatData,
                                                                  context);
                formatData.EndIE();
            }
        }//end FormatIE

        /// <summary>
        /// Get value text
        /// </summary>
        /// <param name="ie"></param>
        /// <returns></returns>
        public static string GetValueText(this NORRIRA.Decoder.Messages.Qualcomm.IeHsDecodeStatusSampleElementDetails ie)
        {
            return string.Empty;
        }//end GetValueText

        /// <summary>
        /// Get name
        /// </summary>
        /// <param name="ie"></param>
        /// <returns></returns>
        public static string GetName(this NORRIRA.Decoder.Messages.Qualcomm.IeHsDecodeStatusSampleElementDetails ie)
        {
            return Strings.IeHsDecodeStatusSampleElementDetailsName;
        }//end GetName
    }//end class
}//end namespace
