#region Using Directives

using System;
using System.CodeDom.Compiler;
using System.Text;

using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;

using NORRIRA.Decoder.Text;
using NORRIRA.Decoder.Text.SharedUtility;

#endregion

namespace NORRIRA.Decoder.Text.L3
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeInterFreqMeasuredResultsList
    {
        #region FormatIE
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeInterFreqMeasuredResultsList ie, FormatData formatData, TextDecoderContext context)
        {

            string theString = String.Empty;

            if (ie._sequence_1 != null)
            {
                formatData.BeginArray("InterFreqMeasuredResultsList", string.Empty);
                foreach (NORRIRA.Decoder.Messages.L3.IeInterFreqMeasuredResults tItIt in ie._sequence_1)
                {
                    formatData.BeginArrayItem(theString);
                    IeInterFreqMeasuredResults.FormatIE(tItIt, formatData, context);
                    formatData.EndArrayItem();
                }
                formatData.EndArray();
            }
        }

        #endregion

        #region GetValueText
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeInterFreqMeasuredResultsList ie)
        {
            return string.Empty;
        }

        #endregion

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeInterFreqMeasuredResultsList ie)
        {
            return "InterFreqMeasuredResultsList";
        }
    }

}
