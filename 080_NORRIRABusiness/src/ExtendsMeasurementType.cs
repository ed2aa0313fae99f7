// Written for the build: the texts of the measurement types, which the refinement utilities' (107) AQM session event
// shows (MeasurementType.StringValue()) and which stood nowhere. The texts are written from the members' names.
namespace NORRIRA.Business
{
    using System.Collections.Generic;

    public static class ExtendsMeasurementType
    {
        private static readonly Dictionary<MeasurementType, string> MeasurementTypeStrings =
            new Dictionary<MeasurementType, string>
            {
                { MeasurementType.IdleMeasurement, "Idle measurement" },
                { MeasurementType.MobileOriginatedCall, "Mobile originated call" },
                { MeasurementType.MobileTerminatedCall, "Mobile terminated call" },
                { MeasurementType.FrequencyScan, "Frequency scan" },
                { MeasurementType.CsDataCall, "CS data call" },
                { MeasurementType.GsmHsCsData, "GSM HSCSD data" },
                { MeasurementType.PacketSwitchedDataCall, "Packet switched data call" },
                { MeasurementType.CdmaDataCall, "CDMA data call" },
                { MeasurementType.EmergencyCallObsolete, "Emergency call (obsolete)" },
                { MeasurementType.MobileOriginatedVideoTelephonyCall, "Mobile originated video telephony call" },
                { MeasurementType.MobileTerminatedVideoTelephonyCall, "Mobile terminated video telephony call" },
                { MeasurementType.Ping, "Ping" },
                { MeasurementType.Mms, "MMS" },
                { MeasurementType.Wap, "WAP" },
                { MeasurementType.MoVoiceMobileToMobile, "MO voice mobile to mobile" },
                { MeasurementType.UmtsMultiRab, "UMTS multi RAB" },
                { MeasurementType.Scanning, "Scanning" },
                { MeasurementType.PsMixedServicesPdpContextActivation, "PS mixed services PDP context activation" },
                { MeasurementType.PsMixedServicesPdpContextDeactivation, "PS mixed services PDP context deactivation" },
                { MeasurementType.PsMixedServicesPing, "PS mixed services ping" },
                { MeasurementType.PsMixedServicesFtpHttp, "PS mixed services FTP/HTTP" },
                { MeasurementType.VoiceCallM2MIdle, "Voice call M2M idle" },
                { MeasurementType.VoiceCallM2MMo, "Voice call M2M MO" },
                { MeasurementType.VoiceCallM2MMt, "Voice call M2M MT" },
                { MeasurementType.MultiRabMoFtpDl, "Multi RAB MO FTP DL" },
                { MeasurementType.MultiRabMoFtpUl, "Multi RAB MO FTP UL" },
                { MeasurementType.MultiRabMoHttp, "Multi RAB MO HTTP" },
                { MeasurementType.EmergencyCall, "Emergency call" },
                { MeasurementType.EmergencyCallHttp, "Emergency call HTTP" },
                { MeasurementType.HttpFileTransfer, "HTTP file transfer" },
                { MeasurementType.FixedDurationServiceTests, "Fixed duration service tests" },
                { MeasurementType.Unknown, "Unknown" },
            };

        public static string StringValue(this MeasurementType value)
        {
            string text;
            MeasurementTypeStrings.TryGetValue(value, out text);
            return text ?? string.Empty;
        }
    }
}
