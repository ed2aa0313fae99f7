using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;

namespace NORRIRA.Decoder.Text.L3
{
    /// <summary>
    /// Format and decoding methods for 3G Neighbor Cell Description (IEI : -)
    ///        From TS44018_RR, section 9.1.54
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class Ie_3GNeighborCellDescriptionStruct_9_1_54
    {
        /// <summary>
        /// This method parse and make a formatted text for IE '3G Neighbor Cell Description'
        ///        From TS44018_RR, section 9.1.54
        /// </summary>
        /// <param name='ie'>Information Element to be formatted</param>
        /// <param name='formatData'>FormatData object carrying the results of the formatting</param>
        /// <param name='context'>Context for decoding state</param>
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.Ie_3GNeighborCellDescriptionStruct_9_1_54 ie, FormatData formatData, TextDecoderContext context)
        {
            if (ie.Optional_3GWAIT != null)
            {
                formatData.AddField("3G Wait", ie.Optional_3GWAIT._3G_WAIT);
            }

            if (ie.OptionalINDEX != null)
            {
                formatData.AddField("Index start 3G", ie.OptionalINDEX.Index_Start_3G);
            }

            if (ie.OptionalnoIndex_Start_3G != null)
            {
                formatData.BeginIE("Index start 3G : Not present, 0 assumed", SharedUtility.IeDummyIE.GetValueText(ie.OptionalnoIndex_Start_3G));
                SharedUtility.IeDummyIE.FormatIE(ie.OptionalnoIndex_Start_3G, formatData, context);
                formatData.EndIE();
            }

            if (ie.OptionalABSINDEX != null)
            {
                formatData.AddField("Absolute index start EMR", ie.OptionalABSINDEX.Absolute_Index_Start_EMR);
            }

            if (ie.OptionalnoAbsoluteIndex_Start_EMR != null)
            {
                formatData.BeginIE("Absolute index start EMR : Not present", SharedUtility.IeDummyIE.GetValueText(ie.OptionalnoAbsoluteIndex_Start_EMR));
                SharedUtility.IeDummyIE.FormatIE(ie.OptionalnoAbsoluteIndex_Start_EMR, formatData, context);
                formatData.EndIE();
            }

            if (ie.OptionalFddDescription != null)
            {
                formatData.BeginIE("FDD Description", IeUtranFddDescriptionStruct_9_1_54.GetValueText(ie.OptionalFddDescription));
                IeUtranFddDescriptionStruct_9_1_54.FormatIE(ie.OptionalFddDescription, formatData, context);
                formatData.EndIE();
            }

            if (ie.OptionalTddDescription != null)
            {
                formatData.BeginIE("TDD Description", IeUtranTddDescriptionStruct_9_1_54.GetValueText(ie.OptionalTddDescription));
                IeUtranTddDescriptionStruct_9_1_54.FormatIE(ie.OptionalTddDescription, formatData, context);
                formatData.EndIE();
            }

            if (ie.OptionalCdma2000Description != null)
            {
                formatData.BeginIE("CDMA2000 Description", IeCDMA2000DescriptionStruct_9_1_54.GetValueText(ie.OptionalCdma2000Description));
                IeCDMA2000DescriptionStruct_9_1_54.FormatIE(ie.OptionalCdma2000Description, formatData, context);
                formatData.EndIE();
            }

        }

        /// <summary>
        /// This method returns the value part in text format
        ///        From TS44018_RR, section 9.1.54
        /// </summary>
        /// <param name='ie'>Information element whose value is to be formatted</param>
        /// <returns>A text string representing the information element</returns>
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.Ie_3GNeighborCellDescriptionStruct_9_1_54 ie)
        {
            return string.Empty;
        }

        /// <summary>
        /// This method returns the name of the information element
        ///        From TS44018_RR, section 9.1.54
        /// </summary>
        /// <param name='ie'>Information element whose name is needed</param>
        /// <returns>Name of the information element</returns>
        public static string GetName(this NORRIRA.Decoder.Messages.L3.Ie_3GNeighborCellDescriptionStruct_9_1_54 ie)
        {
            return "3G Neighbor Cell Description";
        }
    }
}
