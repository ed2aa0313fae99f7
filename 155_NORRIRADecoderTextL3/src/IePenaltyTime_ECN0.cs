using System.Text;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Text;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.Decoder.Text.L3;
using NORRIRA.Decoder.Text.SharedUtility;

namespace NORRIRA.Decoder.Text.L3
{
    #region Ie PenaltyTime_ECN0
    /// <summary>
    /// Format extension method
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IePenaltyTime_ECN0 // Element
    {
        /// <summary>
        /// Format Information Element
        /// </summary>
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IePenaltyTime_ECN0 ie, FormatData formatData, TextDecoderContext context)
        {
        string chosenValueNotUsedOptional = string.Empty;
        if (ie._choice_2 == 0) {chosenValueNotUsedOptional = "notUsed";}
        else if (ie._choice_2 == 1) {chosenValueNotUsedOptional = "pt10";}
        else if (ie._choice_2 == 2) {chosenValueNotUsedOptional = "pt20";}
        else if (ie._choice_2 == 3) {chosenValueNotUsedOptional = "pt30";}
        else if (ie._choice_2 == 4) {chosenValueNotUsedOptional = "pt40";}
        else if (ie._choice_2 == 5) {chosenValueNotUsedOptional = "pt50";}
        else if (ie._choice_2 == 6) {chosenValueNotUsedOptional = "pt60";}
        else {chosenValueNotUsedOptional = "ERROR Unknown choice";}
        formatData.AddField("PenaltyTime-ECN0", chosenValueNotUsedOptional);
        var field1 = ie.OptionalnotUsed;
        if (ie.Optionalpt10 != null)
        {
            string field2 = IeTemporaryOffsetList.GetValueText(ie.Optionalpt10);
            formatData.BeginIE("pt10", field2);
            IeTemporaryOffsetList.FormatIE(ie.Optionalpt10, formatData, context);
            formatData.EndIE();
        }
        if (ie.Optionalpt20 != null)
        {
            string field3 = IeTemporaryOffsetList.GetValueText(ie.Optionalpt20);
            formatData.BeginIE("pt20", field3);
            IeTemporaryOffsetList.FormatIE(ie.Optionalpt20, formatData, context);
            formatData.EndIE();
        }
        if (ie.Optionalpt30 != null)
        {
            string field4 = IeTemporaryOffsetList.GetValueText(ie.Optionalpt30);
            formatData.BeginIE("pt30", field4);
            IeTemporaryOffsetList.FormatIE(ie.Optionalpt30, formatData, context);
            formatData.EndIE();
        }
        if (ie.Optionalpt40 != null)
        {
            string field5 = IeTemporaryOffsetList.GetValueText(ie.Optionalpt40);
            formatData.BeginIE("pt40", field5);
            IeTemporaryOffsetList.FormatIE(ie.Optionalpt40, formatData, context);
            formatData.EndIE();
        }
        if (ie.Optionalpt50 != null)
        {
            string field6 = IeTemporaryOffsetList.GetValueText(ie.Optionalpt50);
            formatData.BeginIE("pt50", field6);
            IeTemporaryOffsetList.FormatIE(ie.Optionalpt50, formatData, context);
            formatData.EndIE();
        }
        if (ie.Optionalpt60 != null)
        {
            string field7 = IeTemporaryOffsetList.GetValueText(ie.Optionalpt60);
            formatData.BeginIE("pt60", field7);
            IeTemporaryOffsetList.FormatIE(ie.Optionalpt60, formatData, context);
            formatData.EndIE();
        }
        }

        /// <summary>
        /// Get Information Element value as a string
        /// </summary>
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IePenaltyTime_ECN0 ie)
        {
            return string.Empty;
        }

        /// <summary>
        /// Get Information Element name as a string
        /// </summary>
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IePenaltyTime_ECN0 ie)
        {
            return "PenaltyTime_ECN0";
        }

    }
    #endregion
}
