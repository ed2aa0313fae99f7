#region Using Directives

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
    public static class IeMultipleEUTRAFrequencyBandInfo
    {
        #region FormatIE
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeMultipleEUTRAFrequencyBandInfo ie, FormatData formatData, TextDecoderContext context)
        {

            // IECompound optional

            do
            {

                if (ie.OptionalmultipleEUTRAFrequencyBandIndicatorlist != null)
                {
                    formatData.BeginIE("multipleEUTRAFrequencyBandIndicatorlist", IeMultipleEUTRAFrequencyBandIndicatorList.GetValueText(ie.OptionalmultipleEUTRAFrequencyBandIndicatorlist));
                    IeMultipleEUTRAFrequencyBandIndicatorList.FormatIE(ie.OptionalmultipleEUTRAFrequencyBandIndicatorlist, formatData, context);
                    formatData.EndIE();
                }

            } while (false);

        }

        #endregion

        #region GetValueText
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeMultipleEUTRAFrequencyBandInfo ie)
        {
            return string.Empty;
        }

        #endregion

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeMultipleEUTRAFrequencyBandInfo ie)
        {
            return "MultipleEUTRAFrequencyBandInfo";
        }
    }

}
