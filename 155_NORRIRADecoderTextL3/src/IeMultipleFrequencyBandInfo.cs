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
    public static class IeMultipleFrequencyBandInfo
    {
        #region FormatIE
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeMultipleFrequencyBandInfo ie, FormatData formatData, TextDecoderContext context)
        {

            // IECompound optional

            do
            {

                if (ie.OptionalmultipleFrequencyBandIndicatorListFDD != null)
                {
                    formatData.BeginIE("multipleFrequencyBandIndicatorListFDD", IeMultipleFrequencyBandIndicatorListFDD.GetValueText(ie.OptionalmultipleFrequencyBandIndicatorListFDD));
                    IeMultipleFrequencyBandIndicatorListFDD.FormatIE(ie.OptionalmultipleFrequencyBandIndicatorListFDD, formatData, context);
                    formatData.EndIE();
                }

            } while (false);

        }

        #endregion

        #region GetValueText
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeMultipleFrequencyBandInfo ie)
        {
            return string.Empty;
        }

        #endregion

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeMultipleFrequencyBandInfo ie)
        {
            return "MultipleFrequencyBandInfo";
        }
    }

}
