namespace NORRIRA.Decoder.Text.BraneNia.Tables
{
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    using NORRIRA.Decoder.Text;
    
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class RrcUlMessageTypeTypeTable
    {
        static RrcUlMessageTypeTypeTable()
        {
            Dictionary<uint, string> localTable = new Dictionary<uint, string>();
            localTable.Add((uint)1, "RRCConnectionRequest");
            localTable.Add((uint)2, "RRCConnectionSetupComplete");
            localTable.Add((uint)30, "CellUpdateConfirm");
            localTable.Add((uint)4, "RRCConnectionReestablishmentRequest");
            localTable.Add((uint)16, "CommonTransportChannelReconfigurationFailure");
            localTable.Add((uint)6, "TransportChannelReconfigurationComplete");
            localTable.Add((uint)25, "CounterCheckResponse");
            localTable.Add((uint)8, "TransportFormatCombinationControlFailure");
            localTable.Add((uint)7, "TransportFormatCombinationControlResponse");
            localTable.Add((uint)11, "PDUSessionModificationComplete");
            localTable.Add((uint)12, "PDUSessionModificationCommandReject");
            localTable.Add((uint)13, "PDUSessionReleaseComplete");
            localTable.Add((uint)14, "IdentityResponse");
            localTable.Add((uint)15, "MeasurementConfigurationComplete");
            localTable.Add((uint)18, "CommonTransportChannelReconfigurationComplete");
            localTable.Add((uint)19, "RadioBearerReconfigurationComplete");
            localTable.Add((uint)20, "RadioBearerReconfigurationFailure");
            localTable.Add((uint)21, "RadioBearerRelease");
            localTable.Add((uint)22, "RadioBearerReleaseFailure");
            localTable.Add((uint)23, "RadioBearerSetupComplete");
            localTable.Add((uint)24, "RadioBearerSetupFailure");
            localTable.Add((uint)9, "RRCConnectionReconfigurationComplete");
            localTable.Add((uint)10, "RRCConnectionReconfigurationReject");
            localTable.Add((uint)27, "RRCConnectionReleaseComplete");
            localTable.Add((uint)28, "SecurityModeComplete");
            localTable.Add((uint)29, "SecurityModeCommandReject");
            localTable.Add((uint)3, "CapabilityUpdateRequirementFailure");
            localTable.Add((uint)5, "CommonTransportChannelReconfigurationFailure");
            localTable.Add((uint)17, "DedicatedTransportChannelReconfigurationFailure");
            localTable.Add((uint)26, "InitialDirectTransferNotification");
            table = localTable;
        }

        private static Dictionary<uint, string> table;

        public static string Lookup(uint key)
        {
            string ret = string.Empty;
            if(!table.TryGetValue(key, out ret))
            {
                ret = "BitField - UNKNOWN!";
            }
            return ret;

        }
    }
    
    
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class RrcDlMessageTypeTypeTable
    {
        static RrcDlMessageTypeTypeTable()
        {
            Dictionary<uint, string> localTable = new Dictionary<uint, string>();
            localTable.Add((uint)1, "measurementControl");
            localTable.Add((uint)2, "physicalReconfiguration");
            localTable.Add((uint)13, "rbReconfiguration");
            localTable.Add((uint)11, "rrcConnectionRelease");
            localTable.Add((uint)3, "radioBearerRelease");
            localTable.Add((uint)19, "ulTransChReconfiguration");
            localTable.Add((uint)7, "RrcConnectionSetupComplete");
            localTable.Add((uint)8, "InitialDirectTransferNotification");
            localTable.Add((uint)9, "CounterCheckResponse");
            localTable.Add((uint)10, "FollowOnInd");
            localTable.Add((uint)12, "MBMSInterestIndication");
            localTable.Add((uint)14, "CountingResponse");
            localTable.Add((uint)15, "OdtInformationMessage");
            localTable.Add((uint)16, "AttachGPRSLoopback");
            localTable.Add((uint)17, "TracingInformationMessage");
            localTable.Add((uint)18, "ForwardAccessSignals");
            localTable.Add((uint)20, "EUTRAMeasurementReport");
            localTable.Add((uint)21, "IABResourceCoordinationRequest");
            localTable.Add((uint)22, "NRDCResultIndication");
            localTable.Add((uint)23, "PCellRevertIndication");
            localTable.Add((uint)24, "SLHandoverConfirmationRequest");
            localTable.Add((uint)25, "SLRadioBearerConfigurationRequest");
            localTable.Add((uint)26, "SLRadioBearerPreConfigurationRequest");
            localTable.Add((uint)4, "RrcConnectionRelease");
            localTable.Add((uint)5, "CellUpdateConfirm");
            localTable.Add((uint)6, "SecurityModeCommand");
            table = localTable;
        }

        private static Dictionary<uint, string> table;

        public static string Lookup(uint key)
        {
            string ret = string.Empty;
            if(!table.TryGetValue(key, out ret))
            {
                ret = "BitField - UNKNOWN!";
            }
            return ret;

        }
    }
    
    
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class RCCProtocolDiscriminatorTypeTable
    {
        static RCCProtocolDiscriminatorTypeTable()
        {
            Dictionary<uint, string> localTable = new Dictionary<uint, string>();
            localTable.Add((uint)0, "radioResourceControl");
            localTable.Add((uint)1, "lowPriorityRRC");
            localTable.Add((uint)2, "quickPagingRRC");
            localTable.Add((uint)3, "endCallRRC");
            localTable.Add((uint)4, "cellSearchProtocol");
            localTable.Add((uint)5, "highersSignallingRLP");
            localTable.Add((uint)6, "systemSpecific");
            localTable.Add((uint)7, "externalTransitionMessages");
            localTable.Add((uint)8, "childNodeIdentificationSN");
            localTable.Add((uint)9, "sNResourceActivationInformation");
            localTable.Add((uint)10, "childNodeIdentificationMN");
            localTable.Add((uint)11, "mNResourceActivationInformation");
            localTable.Add((uint)12, "backhaulInformation");
            localTable.Add((uint)14, "enhancedLowPriorityRRC");
            localTable.Add((uint)15, "macConfiguration");
            table = localTable;
        }

        private static Dictionary<uint, string> table;

        public static string Lookup(uint key)
        {
            string ret = string.Empty;
            if(!table.TryGetValue(key, out ret))
            {
                ret = "BitField - UNKNOWN!";
            }
            return ret;

        }
    }
    
    
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class RrcUlCcchMessageTypeTable
    {
        static RrcUlCcchMessageTypeTable()
        {
            Dictionary<uint, string> localTable = new Dictionary<uint, string>();
            localTable.Add((uint)1, "RRCConnectionRequest");
            localTable.Add((uint)2, "RRCConnectionReestablishmentRequest");
            localTable.Add((uint)3, "RRCConnectionResumeRequest");
            table = localTable;
        }

        private static Dictionary<uint, string> table;

        public static string Lookup(uint key)
        {
            string ret = string.Empty;
            if(!table.TryGetValue(key, out ret))
            {
                ret = "BitField - UNKNOWN!";
            }
            return ret;

        }
    }
    
    
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class RrcDlCcchMessageTypeTable
    {
        static RrcDlCcchMessageTypeTable()
        {
            Dictionary<uint, string> localTable = new Dictionary<uint, string>();
            localTable.Add((uint)1, "RRCConnectionSetup");
            localTable.Add((uint)2, "RRCConnectionReject");
            localTable.Add((uint)3, "RRCConnectionReestablishment");
            localTable.Add((uint)4, "RRCConnectionReestablishmentReject");
            localTable.Add((uint)5, "RRCConnectionResume");
            localTable.Add((uint)6, "RRCConnectionResumeReject");
            table = localTable;
        }

        private static Dictionary<uint, string> table;

        public static string Lookup(uint key)
        {
            string ret = string.Empty;
            if(!table.TryGetValue(key, out ret))
            {
                ret = "BitField - UNKNOWN!";
            }
            return ret;

        }
    }
}
