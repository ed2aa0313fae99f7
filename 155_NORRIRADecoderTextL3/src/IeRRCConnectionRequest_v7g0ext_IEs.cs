using System;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Text;
using NORRIRA.Decoder.Text.L3;
using NORRIRA.Decoder.Text.L3.Tables;


namespace NORRIRA.Decoder.Text.L3
{
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeRRCConnectionRequest_v7g0ext_IEs
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeRRCConnectionRequest_v7g0ext_IEs ie, FormatData formatData, TextDecoderContext context)
        {
            if (ie.OptionalmeasuredResultsOnRACH_v7g0ext != null)
            {
                formatData.BeginIE("measuredResultsOnRACH-v7g0ext", IeMeasuredResultsOnRACH_v7g0ext.GetValueText(ie.OptionalmeasuredResultsOnRACH_v7g0ext));
                ie.OptionalmeasuredResultsOnRACH_v7g0ext.FormatIE(formatData, context);
                formatData.EndIE();
            }
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeRRCConnectionRequest_v7g0ext_IEs ie)
        {
            return String.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeRRCConnectionRequest_v7g0ext_IEs ie)
        {
            return "RRCConnectionRequest_v7g0ext_IEs";
        }
    }
}
