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
    public static class IeECID_ProvideCapabilities
    {
        public static void FormatIE(this Messages.L3EpsLpp.IeECID_ProvideCapabilities ie, FormatData formatData, TextDecoderContext context)
        {
            if (ie.Optionalecid_MeasSupported_rsrpSup != null)
                formatData.AddField("ecid_MeasSupported_rsrpSup", ie.Optionalecid_MeasSupported_rsrpSup);
            if (ie.Optionalecid_MeasSupported_rsrqSup != null)
                formatData.AddField("ecid_MeasSupported_rsrqSup", ie.Optionalecid_MeasSupported_rsrqSup);
            if (ie.Optionalecid_MeasSupported_ueRxTxSup != null)
                formatData.AddField("ecid_MeasSupported_ueRxTxSup", ie.Optionalecid_MeasSupported_ueRxTxSup);
            if (ie.Optionalecid_MeasSupported_NoName3 != null)
                formatData.AddField("ecid_MeasSupported_NoName3", ie.Optionalecid_MeasSupported_NoName3);
            if (ie.Optionalecid_MeasSupported_NoName4 != null)
                formatData.AddField("ecid_MeasSupported_NoName4", ie.Optionalecid_MeasSupported_NoName4);
            if (ie.Optionalecid_MeasSupported_NoName5 != null)
                formatData.AddField("ecid_MeasSupported_NoName5", ie.Optionalecid_MeasSupported_NoName5);
            if (ie.Optionalecid_MeasSupported_NoName6 != null)
                formatData.AddField("ecid_MeasSupported_NoName6", ie.Optionalecid_MeasSupported_NoName6);
            if (ie.Optionalecid_MeasSupported_NoName7 != null)
                formatData.AddField("ecid_MeasSupported_NoName7", ie.Optionalecid_MeasSupported_NoName7);
            if (ie.OptionalExtension != null)
            {
                ie.OptionalExtension.UnknownExtensionAddition.FormatIE(formatData, context);
            }
        }

        public static string GetValueText(this Messages.L3EpsLpp.IeECID_ProvideCapabilities ie)
        {
            return String.Empty;
        }

        public static string GetName(this Messages.L3EpsLpp.IeECID_ProvideCapabilities ie)
        {
            return "IeECID_ProvideCapabilities";
        }
    }
}
