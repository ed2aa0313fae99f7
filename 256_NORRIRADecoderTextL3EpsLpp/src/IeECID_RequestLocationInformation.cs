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
    public static class IeECID_RequestLocationInformation
    {
        public static void FormatIE(this Messages.L3EpsLpp.IeECID_RequestLocationInformation ie, FormatData formatData, TextDecoderContext context)
        {
            if (ie.OptionalrequestedMeasurements_rsrpReq != null)
                formatData.AddField("requestedMeasurements_rsrpReq", ie.OptionalrequestedMeasurements_rsrpReq);
            if (ie.OptionalrequestedMeasurements_rsrqReq != null)
                formatData.AddField("requestedMeasurements_rsrqReq", ie.OptionalrequestedMeasurements_rsrqReq);
            if (ie.OptionalrequestedMeasurements_ueRxTxReq != null)
                formatData.AddField("requestedMeasurements_ueRxTxReq", ie.OptionalrequestedMeasurements_ueRxTxReq);
            if (ie.OptionalrequestedMeasurements_NoName3 != null)
                formatData.AddField("requestedMeasurements_NoName3", ie.OptionalrequestedMeasurements_NoName3);
            if (ie.OptionalrequestedMeasurements_NoName4 != null)
                formatData.AddField("requestedMeasurements_NoName4", ie.OptionalrequestedMeasurements_NoName4);
            if (ie.OptionalrequestedMeasurements_NoName5 != null)
                formatData.AddField("requestedMeasurements_NoName5", ie.OptionalrequestedMeasurements_NoName5);
            if (ie.OptionalrequestedMeasurements_NoName6 != null)
                formatData.AddField("requestedMeasurements_NoName6", ie.OptionalrequestedMeasurements_NoName6);
            if (ie.OptionalrequestedMeasurements_NoName7 != null)
                formatData.AddField("requestedMeasurements_NoName7", ie.OptionalrequestedMeasurements_NoName7);
            if (ie.OptionalExtension != null)
            {
                ie.OptionalExtension.UnknownExtensionAddition.FormatIE(formatData, context);
            }
        }

        public static string GetValueText(this Messages.L3EpsLpp.IeECID_RequestLocationInformation ie)
        {
            return String.Empty;
        }

        public static string GetName(this Messages.L3EpsLpp.IeECID_RequestLocationInformation ie)
        {
            return "IeECID_RequestLocationInformation";
        }
    }
}
