using System;
using System.Diagnostics.CodeAnalysis;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Text.L3.Tables;

namespace NORRIRA.Decoder.Text.L3
{
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeInitialDirectTransfer_v7g0ext_IEs
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeInitialDirectTransfer_v7g0ext_IEs ie, 
                                    NORRIRA.Decoder.Framework.Text.FormatData formatData, 
                                    NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
            if (ie.OptionalmeasuredResultsOnRACH_v7g0ext != null)
            {
                formatData.BeginIE("measuredResultsOnRACH-v7g0ext", IeMeasuredResultsOnRACH_v7g0ext.GetValueText(ie.OptionalmeasuredResultsOnRACH_v7g0ext));

                IeMeasuredResultsOnRACH_v7g0ext.FormatIE(ie.OptionalmeasuredResultsOnRACH_v7g0ext, formatData, context);

                formatData.EndIE();
            }
            }
        public static String GetValueText(this NORRIRA.Decoder.Messages.L3.IeInitialDirectTransfer_v7g0ext_IEs ie)
        {
            return String.Empty;

        }
        public static String GetName(this NORRIRA.Decoder.Messages.L3.IeInitialDirectTransfer_v7g0ext_IEs ie)
        {
            return "InitialDirectTransfer_v7g0ext_IEs";

        }
    }
}
