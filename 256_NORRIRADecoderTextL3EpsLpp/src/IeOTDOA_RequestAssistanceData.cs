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
    public static class IeOTDOA_RequestAssistanceData
    {
        public static void FormatIE(this Messages.L3EpsLpp.IeOTDOA_RequestAssistanceData ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField("physCellId", ie.physCellId);
            if (ie.OptionalExtension != null)
            {
                ie.OptionalExtension.UnknownExtensionAddition.FormatIE(formatData, context);
            }
        }

        public static string GetValueText(this Messages.L3EpsLpp.IeOTDOA_RequestAssistanceData ie)
        {
            return String.Empty;
        }

        public static string GetName(this Messages.L3EpsLpp.IeOTDOA_RequestAssistanceData ie)
        {
            return "IeOTDOA_RequestAssistanceData";
        }
    }
}
