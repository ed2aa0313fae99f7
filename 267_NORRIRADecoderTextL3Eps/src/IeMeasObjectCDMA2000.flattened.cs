namespace NORRIRA.Decoder.Text.L3Eps
{
    using System;
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    using System.Text;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.L3Eps;
    using NORRIRA.Decoder.Text.L3Eps.Tables;
    
    /// <summary>
    /// Measurement object for CDMA2000.
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeMeasObjectCDMA2000
    {
        /// <summary>
        /// Format IeMeasObjectCDMA2000 value into FormatData.
        /// </summary>
        /// <param name="ie">IeMeasObjectCDMA2000 message element.</param>
        /// <param name="formatData">FormatData to put formatted data into.</param>
        /// <param name="context">TextDecoderContext for the formatting postprocess.</param>
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3Eps.IeMeasObjectCDMA2000 ie, FormatData formatData, TextDecoderContext context)
        {
            string cdma2000_Type_temp9 = string.Format("{0}", CDMA2000_TypeTable.Lookup(ie.cdma2000_Type));
            formatData.AddField("cdma2000-Type", cdma2000_Type_temp9);
            formatData.BeginIE("carrierFreq", IeCarrierFreqCDMA2000.GetValueText(ie.carrierFreq));
            IeCarrierFreqCDMA2000.FormatIE(ie.carrierFreq, formatData, context);
            formatData.EndIE();
            System.Nullable<int> _temp161;
            if (ie.OptionalsearchWindowSize.HasValue)
            {
                _temp161 = new System.Nullable<int>(((int) (ie.OptionalsearchWindowSize.GetValueOrDefault())));
            }
            else
            {
                _temp161 = default(System.Nullable<int>);
            }
            if (_temp161.HasValue)
            {
                formatData.AddField("OptionalsearchWindowSize", ie.OptionalsearchWindowSize);
            }
            if ((ie.OptionaloffsetFreq != null))
            {
                formatData.BeginIE("OptionaloffsetFreq", IeQ_OffsetRangeInterRAT.GetValueText(ie.OptionaloffsetFreq));
                IeQ_OffsetRangeInterRAT.FormatIE(ie.OptionaloffsetFreq, formatData, context);
                formatData.EndIE();
            }
            if ((ie.OptionalcellsToRemoveList != null))
            {
                formatData.BeginIE("cellsToRemoveList", IeCellIndexList.GetValueText(ie.OptionalcellsToRemoveList));
                IeCellIndexList.FormatIE(ie.OptionalcellsToRemoveList, formatData, context);
                formatData.EndIE();
            }
            if ((ie.OptionalcellsToAddModList != null))
            {
                formatData.BeginIE("cellsToAddModList", IeCellsToAddModListCDMA2000.GetValueText(ie.OptionalcellsToAddModList));
                IeCellsToAddModListCDMA2000.FormatIE(ie.OptionalcellsToAddModList, formatData, context);
                formatData.EndIE();
            }
            if ((ie.OptionalcellForWhichToReportPRIBENIA != null))
            {
                formatData.BeginIE("OptionalcellForWhichToReportPRIBENIA", IePhysCellIdCDMA2000.GetValueText(ie.OptionalcellForWhichToReportPRIBENIA));
                IePhysCellIdCDMA2000.FormatIE(ie.OptionalcellForWhichToReportPRIBENIA, formatData, context);
                formatData.EndIE();
            }
            if ((ie.OptionalExtension != null))
            {
                NORRIRA.Decoder.Text.SharedUtility.IeAsn1PerUnknownExtensionAddition.FormatIE(ie.OptionalExtension.UnknownExtensionAddition, formatData, context);
            }
        }
        
        /// <summary>
        /// Get IeMeasObjectCDMA2000 value as text
        /// </summary>
        /// <param name="ie">IeMeasObjectCDMA2000 message element.</param>
        /// <returns>IeMeasObjectCDMA2000 value in text.</returns>
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3Eps.IeMeasObjectCDMA2000 ie)
        {
            return "";
        }
        
        /// <summary>
        /// Get IeMeasObjectCDMA2000 name
        /// </summary>
        /// <param name="ie">IeMeasObjectCDMA2000 message element.</param>
        /// <returns>IeMeasObjectCDMA2000 name.</returns>
        public static string GetName(this NORRIRA.Decoder.Messages.L3Eps.IeMeasObjectCDMA2000 ie)
        {
            return "measObjectCDMA2000";
        }
    }
}
