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
    public static class IeUTRAN_FDD_Frequency
    {
        #region FormatIE
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeUTRAN_FDD_Frequency ie, FormatData formatData, TextDecoderContext context)
        {

            do
            {

                formatData.BeginIE("uarfcn", IeUARFCN.GetValueText(ie.uarfcn));
                IeUARFCN.FormatIE(ie.uarfcn, formatData, context);
                formatData.EndIE();
            } while (false);

            formatData.AddField("priority", ie.priority);
            formatData.AddField("threshXhigh", ie.threshXhigh);
            formatData.AddField("threshXlow", ie.threshXlow);

            if (ie.OptionalqQualMinFDD != null)
            {
                formatData.AddField("qQualMinFDD", ie.OptionalqQualMinFDD);
            }
            if (ie.OptionalqRxLevMinFDD != null)
            {
                formatData.AddField("qRxLevMinFDD", ie.OptionalqRxLevMinFDD);
            }
        }

        #endregion

        #region GetValueText
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeUTRAN_FDD_Frequency ie)
        {
            return string.Empty;
        }

        #endregion

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeUTRAN_FDD_Frequency ie)
        {
            return "UTRAN_FDD_Frequency";
        }
    }

}
