namespace NORRIRA.Decoder.Text.L3Eps
{
    using System.CodeDom.Compiler;
    using System.Diagnostics.CodeAnalysis;
    using System.Text;
    using System.Linq;
    using NORRIRA.Decoder.Framework.Text;

    #pragma warning disable 1572, 1573, 1591

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeLoggedMeasurementConfiguration_r10_IEs
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3Eps.IeLoggedMeasurementConfiguration_r10_IEs ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.BeginIE("traceReference_r10", IeTraceReference_r10.GetValueText(ie.traceReference_r10));
            IeTraceReference_r10.FormatIE(ie.traceReference_r10, formatData, context);
            formatData.EndIE();
            {
                StringBuilder b = new StringBuilder();
                if ((ie._OctetStringArray_traceRecordingSessionRef_r10 != null))
                {
                    foreach (var item in ie._OctetStringArray_traceRecordingSessionRef_r10)
                    {
                        b.Append(string.Format("{0:X02}", item));
                    }
                }
                    string v = b.ToString();
                string hexValue = string.Empty;
                if ((ie._OctetStringArray_traceRecordingSessionRef_r10 != null))
                {
                    formatData.BeginArray("traceRecordingSessionRef_r10", v);
                    foreach (var item in ie._OctetStringArray_traceRecordingSessionRef_r10)
                    {
                        hexValue = string.Format("0x{0:X02}", item);
                        formatData.BeginArrayItem(hexValue);
                        formatData.EndArrayItem();
                    }
                    formatData.EndArray();
                }
            }
            {
                StringBuilder b = new StringBuilder();
                if ((ie._OctetStringArray_tce_Id_r10 != null))
                {
                    foreach (var item in ie._OctetStringArray_tce_Id_r10)
                    {
                        b.Append(string.Format("{0:X02}", item));
                    }
                }
                    string v = b.ToString();
                string hexValue = string.Empty;
                if ((ie._OctetStringArray_tce_Id_r10 != null))
                {
                    formatData.BeginArray("tce_Id_r10", v);
                    foreach (var item in ie._OctetStringArray_tce_Id_r10)
                    {
                        hexValue = string.Format("0x{0:X02}", item);
                        formatData.BeginArrayItem(hexValue);
                        formatData.EndArrayItem();
                    }
                    formatData.EndArray();
                }
            }
            formatData.BeginIE("absoluteTimeInfo_r10", IeAbsoluteTimeInfo_r10.GetValueText(ie.absoluteTimeInfo_r10));
            IeAbsoluteTimeInfo_r10.FormatIE(ie.absoluteTimeInfo_r10, formatData, context);
            formatData.EndIE();
            if ((ie.OptionalareaConfiguration_r10 != null))
            {
                formatData.BeginIE("OptionalareaConfiguration_r10", IeAreaConfiguration_r10.GetValueText(ie.OptionalareaConfiguration_r10));
                IeAreaConfiguration_r10.FormatIE(ie.OptionalareaConfiguration_r10, formatData, context);
                formatData.EndIE();
            }
            {
                string v = string.Empty;
                v = string.Format("{0}", Tables.LoggingDuration_r10Table.Lookup(ie.loggingDuration_r10));
                formatData.AddField("loggingDuration_r10", v);
            }
            {
                string v = string.Empty;
                v = string.Format("{0}", Tables.LoggingInterval_r10Table.Lookup(ie.loggingInterval_r10));
                formatData.AddField("loggingInterval_r10", v);
            }
            if ((ie.OptionalnonCriticalExtension != null))
            {
                formatData.BeginIE("OptionalnonCriticalExtension", IeLoggedMeasurementConfiguration_v1080_IEs.GetValueText(ie.OptionalnonCriticalExtension));
                IeLoggedMeasurementConfiguration_v1080_IEs.FormatIE(ie.OptionalnonCriticalExtension, formatData, context);
                formatData.EndIE();
            }
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3Eps.IeLoggedMeasurementConfiguration_r10_IEs ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3Eps.IeLoggedMeasurementConfiguration_r10_IEs ie)
        {
            return "LoggedMeasurementConfiguration_r10_IEs";
        }
    }
}
