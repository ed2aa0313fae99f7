// Written for the build: display texts of the event classes (call blocked, handover speech interruption, measurement
// report event types) that stood nowhere; the part ships no resource file. Each text is written from its caller: the
// value it is shown for (the UtilityResource and NGMessageDecoderConstants names tell nothing, so their texts are the
// event names, as ExtendsEventIDIntraFreq's "1A"), or the label it heads. CCToolStripMenuItem.CC, shown where a call
// blocked event has no duration, is a guess ("-").
namespace NORRIRA.Refinement.Utility
{
    internal static class NORRIRAResources
    {
        internal static string UseCaseGuiText { get { return "Call blocked: "; } }
        internal static string UseCaseGuiCallControlCause { get { return "CC cause: "; } }
        internal static string UseCaseGuiRadioResourceHeader { get { return "Radio resource"; } }
        internal static string UseCaseGuiRadioResourceCause { get { return "RR cause: "; } }
        internal static string UseCaseGuiDuration { get { return "Duration: "; } }
        internal static string UseCaseGuiCallDirection { get { return "Call direction: "; } }
        internal static string UseCaseGuiCallDomain { get { return "Call domain: "; } }
        internal static string UseCaseGuiCallIndex { get { return "Call index: "; } }

        internal static string CallBlockedType_Unknown { get { return "No reason given"; } }
        internal static string CallBlockedType_MtCallFailed { get { return "MT call failed"; } }
        internal static string CallBlockedType_NoImmediateAssignment { get { return "No immediate assignment"; } }
        internal static string CallBlockedType_NoTrafficChannelAssignment { get { return "No traffic channel assignment"; } }
        internal static string CallBlockedType_NoAlertingOrConnect { get { return "No alerting or connect"; } }
        internal static string CallBlockedType_NoConnect { get { return "No connect"; } }
        internal static string CallBlockedType_NoCallConfirmed { get { return "No call confirmed"; } }
        internal static string CallBlockedType_NoConnectAcknowledge { get { return "No connect acknowledge"; } }
        internal static string CallBlockedType_NoService { get { return "No service"; } }
        internal static string CallBlockedType_RrcConnectionReject { get { return "RRC connection reject"; } }
        internal static string CallBlockedType_NoRrcConnectionSetup { get { return "No RRC connection setup"; } }
        internal static string CallBlockedType_NoSetup { get { return "No setup"; } }
        internal static string CallBlockedType_NoRrcConnectionSetupComplete { get { return "No RRC connection setup complete"; } }
        internal static string CallBlockedType_NoRadioBearerSetupComplete { get { return "No radio bearer setup complete"; } }
        internal static string CallBlockedType_AbnormalRrcConnectionRelease { get { return "Abnormal RRC connection release"; } }
        internal static string CallBlockedType_Csfb_N300_T300_Expiry { get { return "N300 and T300 expiry"; } }
        internal static string CallBlockedType_Csfb_RejectedByUE { get { return "CSFB rejected by UE"; } }
        internal static string CallBlockedType_Csfb_T3417ext_Expiry { get { return "CSFB T3417ext expiry"; } }
        internal static string CallBlockedType_Csfb_ServiceReject { get { return "CSFB service reject"; } }
        internal static string CallBlockedType_Csfb_Tau_Request { get { return "CSFB TAU request"; } }
        internal static string CallBlockedType_Csfb_ReturnToEutranBeforeCall { get { return "CSFB return to E-UTRAN before call"; } }
        internal static string CallBlockedType_Csfb_T303_Expiry { get { return "CSFB T303 expiry"; } }
    }

    internal static class CCToolStripMenuItem
    {
        internal static string CC { get { return "-"; } }
    }

    internal static class KpiResources
    {
        internal static string ToStringEventTypeFormat { get { return "Event type: {0}"; } }
        internal static string ToStringDuration { get { return "Duration ({0}): {1}"; } }
    }

    internal static class UtilityResource
    {
        // EventIDInterRAT
        internal static string transitionsLabel21779 { get { return "None"; } }
        internal static string siteWithoutAntennaModelNoLabel13List { get { return "3A"; } }
        internal static string maximumValue55446Label5936 { get { return "3B"; } }
        internal static string neighborReportLabel6355 { get { return "Invalid"; } }

        // EventIDInterFreq
        internal static string rflowLabel5956 { get { return "None"; } }
        internal static string NWLabelConstant20581 { get { return "2C"; } }
        internal static string neighborReportLabel4666 { get { return "2D"; } }
        internal static string image0Label53316 { get { return "2E"; } }
        internal static string descriptionLabel70463 { get { return "2F"; } }
        internal static string label43Label47124 { get { return "2F (BSC)"; } }

        // TrafficVolumeEventType
        internal static string ansi95Label12496 { get { return "None"; } }
        internal static string transitionsLabel21785 { get { return "4A"; } }

        // MeasurementReportType5, 6 and 7
        internal static string cellReportNameLabel41069 { get { return "5A"; } }
        internal static string cellReportNameNewTimeSeriesLabel30446 { get { return "6A"; } }
        internal static string cellReportNameThresholdLabel30757 { get { return "6B"; } }
        internal static string reportCellLabel9192 { get { return "6C"; } }
        internal static string neighborReportLabel1669 { get { return "7A"; } }
        internal static string transitionsLabel21782 { get { return "7B"; } }
    }

    internal static class NGMessageDecoderConstants
    {
        internal const string STR1786 = "6D";
        internal const string STR1787 = "6E";
        internal const string STR1788 = "6F";
        internal const string STR1789 = "6G";
        internal const string STR1791 = "7C";
        internal const string STR1792 = "7D";
    }

    /// <summary>The names of the service settings the refinement reads (SessionExecuterLabelFilter).</summary>
    internal enum Setting
    {
        ScriptExecuterLabel,
    }

    /// <summary>Chains comparisons: the first comparator that gives a non-zero result decides (as BusinessEntity's).</summary>
    public static class ComparatorExtensions
    {
        public static int ChainedCompareTo(this System.Func<int>[] comparators)
        {
            int result = 0;
            foreach (System.Func<int> comparator in comparators)
            {
                result = comparator();
                if (result != 0)
                {
                    break;
                }
            }

            return result;
        }
    }
}
