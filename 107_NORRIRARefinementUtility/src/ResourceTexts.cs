// Written for the build: the display texts this part's files read (Resources, Resources.Strings, Strings,
// MessageDictionary, RefinementResource) stood nowhere and the part ships no resource file. Each text is written from
// the member's name and the value its caller shows it for (RefinementResource's names tell nothing: their texts are
// those of the enumeration members they are shown for). Guessed texts: Elipses (", ", the separator after each value).
namespace NORRIRA.Refinement.Utility
{
    internal static class Resources
    {
        internal static string Elipses { get { return ", "; } }
        internal static string Channel { get { return "Channel: "; } }
        internal static string BandClass { get { return "Band class: "; } }
        internal static string PnWithIndex { get { return "PN: "; } }
        internal static string IdleHandoffToChannel { get { return " idle handoff to channel, "; } }
        internal static string Active { get { return " active set changed"; } }
        internal static string CDMA1X { get { return "CDMA 1x"; } }
        internal static string EVDO { get { return "EV-DO"; } }
        internal static string BandClassCouldNotBeInterpreted { get { return "Band class {0} could not be interpreted."; } }
        internal static string UnknownValue { get { return "Unknown ({0})"; } }

        internal static string InvalidFinger { get { return "Invalid"; } }
        internal static string Cpich { get { return "CPICH"; } }
        internal static string Sccpch { get { return "S-CCPCH"; } }
        internal static string Dpch { get { return "DPCH"; } }
        internal static string Pich { get { return "PICH"; } }
        internal static string Aich { get { return "AICH"; } }
        internal static string Pccpch { get { return "P-CCPCH"; } }
        internal static string S4 { get { return "S4"; } }

        internal static string UnknownHoType { get { return "Unknown"; } }
        internal static string SoftHoType { get { return "Soft"; } }
        internal static string SofterHoType { get { return "Softer"; } }

        internal static string DoesNotUseForwardTrafficChannel { get { return "Does not use the forward traffic channel"; } }
        internal static string UsesPrimaryTrafficOnTheForwardTrafficChannel { get { return "Uses primary traffic on the forward traffic channel"; } }
        internal static string UsesSecondaryTrafficOnTheForwardTrafficChannel { get { return "Uses secondary traffic on the forward traffic channel"; } }

        internal static string UnknownFailureCause { get { return "Unknown failure cause"; } }
        internal static string ConfigurationUnsupported { get { return "Configuration unsupported"; } }
        internal static string PhysicalChannelFailure { get { return "Physical channel failure"; } }
        internal static string CompressedModeRuntimeError { get { return "Compressed mode runtime error"; } }
        internal static string InvalidConfiguration { get { return "Invalid configuration"; } }
        internal static string ConfigurationIncomplete { get { return "Configuration incomplete"; } }
        internal static string UnsupportedMeasurement { get { return "Unsupported measurement"; } }
        internal static string ProtocolError { get { return "Protocol error"; } }
        internal static string CellUpdateOccurred { get { return "Cell update occurred"; } }
        internal static string IncompatibleSimultaneousReconfiguration { get { return "Incompatible simultaneous reconfiguration"; } }

        internal static class Strings
        {
            internal static string EpsCellType_Unknown { get { return "Unknown"; } }
            internal static string EpsCellType_ServingCell { get { return "Serving cell"; } }
            internal static string EpsCellType_ServingPrimaryCell { get { return "Serving primary cell"; } }
            internal static string EpsCellType_ServingSecondaryCell1 { get { return "Serving secondary cell 1"; } }
            internal static string EpsCellType_ServingSecondaryCell2 { get { return "Serving secondary cell 2"; } }
            internal static string EpsCellType_ServingSecondaryCell3 { get { return "Serving secondary cell 3"; } }
            internal static string EpsCellType_ServingSecondaryCell4 { get { return "Serving secondary cell 4"; } }
            internal static string EpsCellType_ServingSecondaryCell5 { get { return "Serving secondary cell 5"; } }
            internal static string EpsCellType_ServingSecondaryCell6 { get { return "Serving secondary cell 6"; } }
            internal static string EpsCellType_ServingSecondaryCell7 { get { return "Serving secondary cell 7"; } }
            internal static string EpsCellType_DetectedNeighbor { get { return "Detected neighbor"; } }
            internal static string EpsCellType_MonitoredNeighbor { get { return "Monitored neighbor"; } }

            internal static string SoftHandoffState_NoSoftHandoff { get { return "No soft handoff"; } }
            internal static string SoftHandoffState_SoftHandoff2Way { get { return "2-way soft handoff"; } }
            internal static string SoftHandoffState_SoftHandoff3Way { get { return "3-way soft handoff"; } }
            internal static string SoftHandoffState_SoftHandoff4Way { get { return "4-way soft handoff"; } }
            internal static string SoftHandoffState_SoftHandoff5Way { get { return "5-way soft handoff"; } }
            internal static string SoftHandoffState_SoftHandoff6Way { get { return "6-way soft handoff"; } }

            internal static string MuxPdu1 { get { return "MuxPDU 1"; } }
            internal static string MuxPdu2 { get { return "MuxPDU 2"; } }
            internal static string MuxPdu3 { get { return "MuxPDU 3"; } }
            internal static string MuxPdu5 { get { return "MuxPDU 5"; } }

            internal static string FingerState_Assigned { get { return "Assigned"; } }
            internal static string FingerState_Locked { get { return "Locked"; } }
            internal static string FingerState_Reference { get { return "Reference"; } }
        }
    }

    internal static class Strings
    {
        internal static string Constant_From { get { return "From: "; } }
        internal static string Constant_FromCell { get { return "From cell: "; } }
        internal static string Constant_To { get { return "To: "; } }
        internal static string Constant_Cell { get { return "To cell: "; } }
        internal static string Constant_Delay { get { return "Delay: "; } }
        internal static string Constant_Space { get { return " "; } }
    }

    internal static class MessageDictionary
    {
        internal static string Invalid { get { return "Invalid"; } }
        internal static string Bcch { get { return "BCCH"; } }
        internal static string Dcch { get { return "DCCH"; } }
        internal static string Pcch { get { return "PCCH"; } }
        internal static string Ctch { get { return "CTCH"; } }
        internal static string Dtch { get { return "DTCH"; } }
        internal static string Ccch { get { return "CCCH"; } }
        internal static string Normal { get { return "Normal"; } }
        internal static string CW { get { return "CW"; } }
        internal static string WideType2 { get { return "Wide type 2"; } }
        internal static string WideType3 { get { return "Wide type 3"; } }
        internal static string WideType4 { get { return "Wide type 4"; } }
        internal static string WideType5 { get { return "Wide type 5"; } }
        internal static string WideType6 { get { return "Wide type 6"; } }
    }

    internal static class RefinementResource
    {
        // HandoverEventTypeValue texts.
        internal static string layer3Tab1 { get { return "Unknown"; } }
        internal static string rLC74716XLLabel { get { return "Soft"; } }
        internal static string cELLReThRESHoLd3312Label { get { return "Softer"; } }
        internal static string ignoreMeasurementReportsWithoutValidDataChecked2Label29581 { get { return "Hard"; } }
        internal static string layer3Tab2 { get { return "GSM"; } }
        internal static string rLC74717XLLabel { get { return "Handover to UTRAN"; } }
        internal static string fEW2x2NBandChainLengthLabel29686 { get { return "Handover from UTRAN"; } }

        // FrameSizeValue texts.
        internal static string serviceDegradationthresholdLabel27385 { get { return "Non-dynamically switchable"; } }
        internal static string rLC1664XLLabel { get { return "5 ms frame size only"; } }
        internal static string rLC1663XLLabel { get { return "Dynamically switchable"; } }
        internal static string cELLiDException3551Label { get { return "20 ms frame size only"; } }
    }
}
