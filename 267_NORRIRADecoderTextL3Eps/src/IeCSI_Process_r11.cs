namespace NORRIRA.Decoder.Text.L3Eps
{
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.L3Eps;
    using NORRIRA.Decoder.Text.SharedUtility;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class IeCSI_Process_r11
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3Eps.IeCSI_Process_r11 ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.BeginIE("csi_ProcessId_r11", IeCSI_ProcessId_r11.GetValueText(ie.csi_ProcessId_r11));
            IeCSI_ProcessId_r11.FormatIE(ie.csi_ProcessId_r11, formatData, context);
            formatData.EndIE();
            formatData.BeginIE("csi_RS_ConfigNZPId_r11", IeCSI_RS_ConfigNZPId_r11.GetValueText(ie.csi_RS_ConfigNZPId_r11));
            IeCSI_RS_ConfigNZPId_r11.FormatIE(ie.csi_RS_ConfigNZPId_r11, formatData, context);
            formatData.EndIE();
            formatData.BeginIE("csi_IM_ConfigId_r11", IeCSI_IM_ConfigId_r11.GetValueText(ie.csi_IM_ConfigId_r11));
            IeCSI_IM_ConfigId_r11.FormatIE(ie.csi_IM_ConfigId_r11, formatData, context);
            formatData.EndIE();
            string arrayitemfieldSequence_1 = string.Empty;

            if (ie._sequence_1 != null)
            {
                formatData.BeginArray("p_C_AndCBSRList_r11", string.Empty);
                foreach (var sequence_1 in ie._sequence_1)
                {
                    formatData.BeginArrayItem(arrayitemfieldSequence_1);
                    IeP_C_AndCBSR_r11.FormatIE(sequence_1, formatData, context);
                    formatData.EndArrayItem();
                }

                formatData.EndArray();
            }

            if (ie.Optionalcqi_ReportBothProc_r11 != null)
            {
                formatData.BeginIE("cqi_ReportBothProc_r11", IeCQI_ReportBothProc_r11.GetValueText(ie.Optionalcqi_ReportBothProc_r11));
                IeCQI_ReportBothProc_r11.FormatIE(ie.Optionalcqi_ReportBothProc_r11, formatData, context);
                formatData.EndIE();
            }

            var cqiReportPeriodicProcId = ie.Optionalcqi_ReportPeriodicProcId_r11;
            if (cqiReportPeriodicProcId != null)
            {
                formatData.AddField("cqi_ReportPeriodicProcId_r11", ie.Optionalcqi_ReportPeriodicProcId_r11);
            }

            if (ie.Optionalcqi_ReportAperiodicProc_r11 != null)
            {
                formatData.BeginIE("cqi_ReportAperiodicProc_r11", IeCQI_ReportAperiodicProc_r11.GetValueText(ie.Optionalcqi_ReportAperiodicProc_r11));
                IeCQI_ReportAperiodicProc_r11.FormatIE(ie.Optionalcqi_ReportAperiodicProc_r11, formatData, context);
                formatData.EndIE();
            }

            if (ie.OptionalExtension != null)
            {
                IeAsn1PerUnknownExtensionAddition.FormatIE(ie.OptionalExtension.UnknownExtensionAddition, formatData, context);
            }
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3Eps.IeCSI_Process_r11 ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3Eps.IeCSI_Process_r11 ie)
        {
            return "csi_Process_r11";
        }
    }
}
