using System;
using System.CodeDom.Compiler;
using System.Runtime.Serialization;
using System.Text;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.Qualcomm;
/// <summary>
/// Formatter for message IE IeMEASUREMENT_TYPE 
/// DataModel specification mapped to 'IeMEASUREMENT_TYPE'.
/// </summary>
namespace NORRIRA.Decoder.Text.Qualcomm
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeMEASUREMENT_TYPE
    {
        /// <summary>
        /// Check if necessary and populate FormatData stream with data from ie members of type NORRIRA.Decoder.Messages.Qualcomm.IeMEASUREMENT_TYPE.
        /// DataModel specification mapped to 'IeMEASUREMENT_TYPE'
        /// </summary>
        /// <param name="ie"></param> Source ie
        /// <param name="formatData"></param> Destination format data to stream with formatted IE data
        /// <param name="context"></param> Text Decoder context
        public static void FormatIE(this NORRIRA.Decoder.Messages.Qualcomm.IeMEASUREMENT_TYPE ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField("Type:" , String.Format("{0} - {1}",    ie.TYPE, NORRIRA.Decoder.Text.Qualcomm.Tables.NorriraMEASUREMENT_TYPETable.Lookup(ie.TYPE)));

            if (ie.OptionalTIMER_DATA != null)
            {
                formatData.AddField("Id:", ie.OptionalTIMER_DATA.TIMER_ID);
                formatData.AddField("Status:" , String.Format("{0} - {1}",    ie.OptionalTIMER_DATA.TIMER_STATUS, NORRIRA.Decoder.Text.Qualcomm.Tables.NorriraTIMER_STATUSTable.Lookup(ie.OptionalTIMER_DATA.TIMER_STATUS)));
                formatData.AddField("Value NORRIRA_VALUE_LENGTH:", ie.OptionalTIMER_DATA.TIMER_VALUE);
            }
            if (ie.OptionalTYPE_COUNTER != null)
            {
                formatData.AddField("Id:", ie.OptionalTYPE_COUNTER.COUNTER_ID);
                formatData.AddField("Current Value:", ie.OptionalTYPE_COUNTER.COUNTER_CUR_VALUE);
                formatData.AddField("Max Value:", ie.OptionalTYPE_COUNTER.COUNTER_MAX_VALUE);
            }
        }

        /// <summary>
        /// Get human readable formatted value from ie members of type NORRIRA.Decoder.Messages.Qualcomm.IeMEASUREMENT_TYPE.
        /// DataModel specification mapped to 'IeMEASUREMENT_TYPE'
        /// </summary>
        /// <param name="ie"></param> Source ie
        public static string GetValueText(this NORRIRA.Decoder.Messages.Qualcomm.IeMEASUREMENT_TYPE ie)
        {
            return string.Empty;
        }

        /// <summary>
        /// Get name for content message IE.
        /// DataModel specification mapped to 'IeMEASUREMENT_TYPE'
        /// </summary>
        /// <param name="ie"></param> Source ie
        public static string GetName(this NORRIRA.Decoder.Messages.Qualcomm.IeMEASUREMENT_TYPE ie)
        {
            return "IeMEASUREMENT_TYPE";
        }
    }
}
