namespace NORRIRA.Decoder.Text.L3EpsLpp
{
    using System;
    using System.Text;
    using System.Workflow.ComponentModel.Serialization;
    using System.Workflow.ComponentModel;
    using System.Workflow.ComponentModel.Design;
    using System.Workflow.Runtime;
    using System.Workflow.Activities;
    using System.Workflow.Activities.Rules;
    using System.CodeDom;
    using System.CodeDom.Compiler;

    using NORRIRA.Decoder.Framework.Text;
#if PDML
#endif
    using NORRIRA.Decoder.Messages.L3EpsLpp;
    using NORRIRA.Decoder.Text.SharedUtility;

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeCommonIEsAbort
    {
        public static void FormatIE(this Messages.L3EpsLpp.IeCommonIEsAbort ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField("extensionMarker0", ie.extensionMarker0);
            if (ie.OptionalabortCause != null)
            {
                string enumeratedText = String.Empty;
                if (ie.OptionalabortCause == 0)
                {
                    enumeratedText = "undefined";
                }
                else if (ie.OptionalabortCause == 1)
                {
                    enumeratedText = "abortAll";
                }
                else if (ie.OptionalabortCause == 2)
                {
                    enumeratedText = "abortProcedure";
                }
                else if (ie.OptionalabortCause == 3)
                {
                    enumeratedText = "transactionFailure";
                }
                formatData.AddField("OptionalabortCause", enumeratedText);
            }
            if (ie.OptionalabortCauseExtension != null)
            {
                formatData.BeginIE("OptionalabortCauseExtension", "(:Extend Grouping:)");
                ie.OptionalabortCauseExtension.FormatIE(formatData, context);
                formatData.EndIE();
            }
        }

        public static string GetValueText(this Messages.L3EpsLpp.IeCommonIEsAbort ie)
        {
            return String.Empty;
        }

        public static string GetName(this Messages.L3EpsLpp.IeCommonIEsAbort ie)
        {
            return "IeCommonIEsAbort";
        }
    }
}
