#pragma warning disable 1591
#region [using]
using System;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Text.L3.Tables;
#endregion

namespace NORRIRA.Decoder.Text.L3
{
[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
public static class IeUplinkDirectTransfer_v690ext_IEs
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeUplinkDirectTransfer_v690ext_IEs ie, FormatData formatData, TextDecoderContext context)
        {
            if(ie.OptionalmeasuredResultsOnRACHinterFreq != null)
            {
                formatData.BeginIE("measuredResultsOnRACHinterFreq", IeMeasuredResultsOnRACHinterFreq.GetValueText(ie.OptionalmeasuredResultsOnRACHinterFreq));
                IeMeasuredResultsOnRACHinterFreq.FormatIE(ie.OptionalmeasuredResultsOnRACHinterFreq, formatData, context);
                formatData.EndIE();
            }

        }
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeUplinkDirectTransfer_v690ext_IEs ie)
        {
            return string.Empty;
        }
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeUplinkDirectTransfer_v690ext_IEs ie)
        {
            return "UplinkDirectTransfer_v690ext_IEs";
        }

        #region Enum FormatHelpers

        #endregion

    }
}
#pragma warning restore 1591
