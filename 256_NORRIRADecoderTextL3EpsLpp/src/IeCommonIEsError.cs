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
    public static class IeCommonIEsError
    {
        public static void FormatIE(this Messages.L3EpsLpp.IeCommonIEsError ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField("extensionMarker0", ie.extensionMarker0);
            if (ie.OptionalerrorCause != null)
            {
                string enumeratedText;
                if (ie.OptionalerrorCause == 0)
                {
                    enumeratedText = "undefined";
                }
                else if (ie.OptionalerrorCause == 1)
                {
                    enumeratedText = "lppMessageHeaderError";
                }
                else if (ie.OptionalerrorCause == 2)
                {
                    enumeratedText = "lppMessageBodyError";
                }
                else if (ie.OptionalerrorCause == 3)
                {
                    enumeratedText = "epduSequenceError";
                }
                else if (ie.OptionalerrorCause == 4)
                {
                    enumeratedText = "epduContentError";
                }
                else
                {
                    enumeratedText = String.Empty;
                }
                formatData.AddField("OptionalerrorCause", enumeratedText);
            }
            if (ie.OptionalerrorCauseExtension != null)
            {
                formatData.BeginIE("OptionalerrorCauseExtension", "(:Extend Grouping:)");
                ie.OptionalerrorCauseExtension.FormatIE(formatData, context);
                formatData.EndIE();
            }
        }

        public static string GetValueText(this Messages.L3EpsLpp.IeCommonIEsError ie)
        {
            return String.Empty;
        }

        public static string GetName(this Messages.L3EpsLpp.IeCommonIEsError ie)
        {
            return "IeCommonIEsError";
        }
    }
}
