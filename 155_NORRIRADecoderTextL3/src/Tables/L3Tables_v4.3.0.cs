namespace NORRIRA.Decoder.Text.L3.Tables {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class ImsVoPSTable {
        
        public static string Lookup(uint key) {
            string val = string.Empty;
            if ((table.TryGetValue(key, out val) == false)) {
                val = "Undefined value";
            }
            return val;
        }
        
        private static System.Collections.Generic.Dictionary<uint, string> table = new System.Collections.Generic.Dictionary<uint, string>() {
                {
                    0,
                    "IMS voice over PS session in Iu mode and A/Gb mode not supported"},
                {
                    1,
                    "IMS voice over PS session supported in Iu mode, but not supported in A/Gb mode"}};
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class TypeOfAlgorithmTable {
        public static string Lookup(uint key) {
            string val = string.Empty;
            if ((table.TryGetValue(key, out val) == false)) {
                val = "Undefined value";
            }
            return val;
        }
        private static System.Collections.Generic.Dictionary<uint, string> table = new System.Collections.Generic.Dictionary<uint, string>() {
                {
                    0,
                    "Ciphering not used"},
                {
                    1,
                    "GPRS Encryption Algorithm GEA/1"},
                {
                    2,
                    "GPRS Encryption Algorithm GEA/2"},
                {
                    3,
                    "GPRS Encryption Algorithm GEA/3"},
                {
                    4,
                    "GPRS Encryption Algorithm GEA/4"},
                {
                    5,
                    "GPRS Encryption Algorithm GEA/5"},
                {
                    6,
                    "GPRS Encryption Algorithm GEA/6"},
                {
                    7,
                    "GPRS Encryption Algorithm GEA/7"}};
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class SmCapabilitiesViaGprsChannelsTable {
        public static string Lookup(uint key) {
            string val = string.Empty;
            if ((table.TryGetValue(key, out val) == false)) {
                val = "Undefined value";
            }
            return val;
        }
        private static System.Collections.Generic.Dictionary<uint, string> table = new System.Collections.Generic.Dictionary<uint, string>() {
                {
                    0,
                    "MS does not support mobile terminated point to point SMS via GPRS packet data channels."},
                {
                    1,
                    "MS supports mobile terminated point to point SMS via GPRS packet data channels."}};
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class UpdateResultValueTable {
        public static string Lookup(uint key) {
            string val = string.Empty;
            if ((table.TryGetValue(key, out val) == false)) {
                val = "Reserved";
            }
            return val;
        }
        private static System.Collections.Generic.Dictionary<uint, string> table = new System.Collections.Generic.Dictionary<uint, string>() {
                {
                    0,
                    "RA updated"},
                {
                    1,
                    "Combined RA/LA updated"},
                {
                    4,
                    "RA updated and ISR activated"},
                {
                    5,
                    "Combined RA/LA updated and ISR activated"}};
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class TypeOfDetach_UplinkTable {
        public static string Lookup(uint key) {
            string val = string.Empty;
            if ((table.TryGetValue(key, out val) == false)) {
                val = "(Treated as) Combined GPRS/IMSI detach";
            }
            return val;
        }
        private static System.Collections.Generic.Dictionary<uint, string> table = new System.Collections.Generic.Dictionary<uint, string>() {
                {
                    1,
                    "GPRS detach"},
                {
                    2,
                    "IMSI detach"},
                {
                    3,
                    "Combined GPRS/IMSI detach"}};
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class FlexibleTimeslotAssignmentTable {
        public static string Lookup(uint key) {
            string val = string.Empty;
            if ((table.TryGetValue(key, out val) == false)) {
                val = "Undefined value";
            }
            return val;
        }
        private static System.Collections.Generic.Dictionary<uint, string> table = new System.Collections.Generic.Dictionary<uint, string>() {
                {
                    0,
                    "The mobile station does not support Flexible Timeslot Assignment"},
                {
                    1,
                    "The mobile station supports Flexible Timeslot Assignment"}};
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class GmmServiceTypeTable {
        public static string Lookup(uint key) {
            string val = string.Empty;
            if ((table.TryGetValue(key, out val) == false)) {
                val = "Reserved";
            }
            return val;
        }
        private static System.Collections.Generic.Dictionary<uint, string> table = new System.Collections.Generic.Dictionary<uint, string>() {
                {
                    0,
                    "Signalling"},
                {
                    1,
                    "Data"},
                {
                    2,
                    "Paging Response"},
                {
                    3,
                    "MBMS Multicast Service Reception"},
                {
                    4,
                    "MBMS Broadcast Service Reception"}};
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class ResultOfAttachTable {
        public static string Lookup(uint key) {
            string val = string.Empty;
            if ((table.TryGetValue(key, out val) == false)) {
                val = "Reserved";
            }
            return val;
        }
        private static System.Collections.Generic.Dictionary<uint, string> table = new System.Collections.Generic.Dictionary<uint, string>() {
                {
                    1,
                    "GPRS only attached"},
                {
                    3,
                    "Combined GPRS/IMSI attached"}};
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class A5_7Table {
        public static string Lookup(uint key) {
            string val = string.Empty;
            if ((table.TryGetValue(key, out val) == false)) {
                val = "Undefined value";
            }
            return val;
        }
        private static System.Collections.Generic.Dictionary<uint, string> table = new System.Collections.Generic.Dictionary<uint, string>() {
                {
                    0,
                    "Encryption algorithm A5/7 not available"},
                {
                    1,
                    "Encryption algorithm A5/7 available"}};
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class A5_6Table {
        public static string Lookup(uint key) {
            string val = string.Empty;
            if ((table.TryGetValue(key, out val) == false)) {
                val = "Undefined value";
            }
            return val;
        }
        private static System.Collections.Generic.Dictionary<uint, string> table = new System.Collections.Generic.Dictionary<uint, string>() {
                {
                    0,
                    "Encryption algorithm A5/6 not available"},
                {
                    1,
                    "Encryption algorithm A5/6 available"}};
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class A5_5Table {
        public static string Lookup(uint key) {
            string val = string.Empty;
            if ((table.TryGetValue(key, out val) == false)) {
                val = "Undefined value";
            }
            return val;
        }
        private static System.Collections.Generic.Dictionary<uint, string> table = new System.Collections.Generic.Dictionary<uint, string>() {
                {
                    0,
                    "Encryption algorithm A5/5 not available"},
                {
                    1,
                    "Encryption algorithm A5/5 available"}};
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class VoiceDomainPreferenceForEutranTable {
        public static string Lookup(NORRIRA.Decoder.Messages.L3.VoiceDomainPreferenceForEutran key) {
            string val = string.Empty;
            if ((table.TryGetValue(key, out val) == false)) {
                if ((System.Enum.IsDefined(typeof(NORRIRA.Decoder.Messages.L3.VoiceDomainPreferenceForEutran), key) == true)) {
                    val = System.Enum.GetName(typeof(NORRIRA.Decoder.Messages.L3.VoiceDomainPreferenceForEutran), key);
                }
                else {
                    val = "Undefined value";
                }
            }
            return val;
        }
        private static System.Collections.Generic.Dictionary<NORRIRA.Decoder.Messages.L3.VoiceDomainPreferenceForEutran, string> table = new System.Collections.Generic.Dictionary<NORRIRA.Decoder.Messages.L3.VoiceDomainPreferenceForEutran, string>() {
                {
                    ((NORRIRA.Decoder.Messages.L3.VoiceDomainPreferenceForEutran)(0)),
                    "CS voice only"},
                {
                    ((NORRIRA.Decoder.Messages.L3.VoiceDomainPreferenceForEutran)(1)),
                    "IMS PS voice only"},
                {
                    ((NORRIRA.Decoder.Messages.L3.VoiceDomainPreferenceForEutran)(2)),
                    "CS voice preferred, IMS PS voice as secondary"},
                {
                    ((NORRIRA.Decoder.Messages.L3.VoiceDomainPreferenceForEutran)(3)),
                    "IMS PS voice preferred, CS voice as secondary"}};
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class A5_4Table {
        public static string Lookup(uint key) {
            string val = string.Empty;
            if ((table.TryGetValue(key, out val) == false)) {
                val = "Undefined value";
            }
            return val;
        }
        private static System.Collections.Generic.Dictionary<uint, string> table = new System.Collections.Generic.Dictionary<uint, string>() {
                {
                    0,
                    "Encryption algorithm A5/4 not available"},
                {
                    1,
                    "Encryption algorithm A5/4 available"}};
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class A5_3Table {
        public static string Lookup(uint key) {
            string val = string.Empty;
            if ((table.TryGetValue(key, out val) == false)) {
                val = "Undefined value";
            }
            return val;
        }
        private static System.Collections.Generic.Dictionary<uint, string> table = new System.Collections.Generic.Dictionary<uint, string>() {
                {
                    0,
                    "Encryption algorithm A5/3 not available"},
                {
                    1,
                    "Encryption algorithm A5/3 available"}};
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class A5_2Table {
        public static string Lookup(uint key) {
            string val = string.Empty;
            if ((table.TryGetValue(key, out val) == false)) {
                val = "Undefined value";
            }
            return val;
        }
        private static System.Collections.Generic.Dictionary<uint, string> table = new System.Collections.Generic.Dictionary<uint, string>() {
                {
                    0,
                    "Encryption algorithm A5/2 not available"},
                {
                    1,
                    "Encryption algorithm A5/2 available"}};
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class A5_1Table {
        public static string Lookup(uint key) {
            string val = string.Empty;
            if ((table.TryGetValue(key, out val) == false)) {
                val = "Undefined value";
            }
            return val;
        }
        private static System.Collections.Generic.Dictionary<uint, string> table = new System.Collections.Generic.Dictionary<uint, string>() {
                {
                    0,
                    "Encryption algorithm A5/1 not available"},
                {
                    1,
                    "Encryption algorithm A5/1 available"}};
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class DownlinkEgprs2Table {
        public static string Lookup(uint key) {
            string val = string.Empty;
            if ((table.TryGetValue(key, out val) == false)) {
                val = "Undefined value";
            }
            return val;
        }
        private static System.Collections.Generic.Dictionary<uint, string> table = new System.Collections.Generic.Dictionary<uint, string>() {
                {
                    0,
                    "The mobile station does not support either EGPRS2-A or EGPRS2-B  in the downlink"},
                {
                    1,
                    "The mobile station supports EGPRS2-A in the downlink"},
                {
                    2,
                    "The mobile station supports both EGPRS2-A and EGPRS2-B in the downlink"},
                {
                    3,
                    "(Interpreted as) The mobile station supports both EGPRS2-A and EGPRS2-B in the downlink"}};
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class DtmGprsMultiSlotClassTable {
        public static string Lookup(uint key) {
            string val = string.Empty;
            if ((table.TryGetValue(key, out val) == false)) {
                val = "Unused (Interpreted as \'Multislot class 5 supported\')";
            }
            return val;
        }
        private static System.Collections.Generic.Dictionary<uint, string> table = new System.Collections.Generic.Dictionary<uint, string>() {
                {
                    1,
                    "Multislot class 5 supported"},
                {
                    2,
                    "Multislot class 9 supported"},
                {
                    3,
                    "Multislot class 11 supported"}};
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class TypeOfDetach_DownlinkTable {
        public static string Lookup(uint key) {
            string val = string.Empty;
            if ((table.TryGetValue(key, out val) == false)) {
                val = "(Treated as) Re-attach not required";
            }
            return val;
        }
        private static System.Collections.Generic.Dictionary<uint, string> table = new System.Collections.Generic.Dictionary<uint, string>() {
                {
                    1,
                    "Re-attach required"},
                {
                    2,
                    "Re-attach not required"},
                {
                    3,
                    "IMSI detach (after VLR failure)"}};
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class PowerOff_DownlinkTable {
        public static string Lookup(uint key) {
            string val = string.Empty;
            if ((table.TryGetValue(key, out val) == false)) {
                val = "Spare";
            }
            return val;
        }
        private static System.Collections.Generic.Dictionary<uint, string> table = new System.Collections.Generic.Dictionary<uint, string>() {
                {
                    0,
                    "Spare in network to MS direction"}};
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class EpcCapabilityTable {
        public static string Lookup(uint key) {
            string val = string.Empty;
            if ((table.TryGetValue(key, out val) == false)) {
                val = "Undefined value";
            }
            return val;
        }
        private static System.Collections.Generic.Dictionary<uint, string> table = new System.Collections.Generic.Dictionary<uint, string>() {
                {
                    0,
                    "EPC not supported"},
                {
                    1,
                    "EPC supported"}};
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class EutraTddSupportTable {
        public static string Lookup(uint key) {
            string val = string.Empty;
            if ((table.TryGetValue(key, out val) == false)) {
                val = "Undefined value";
            }
            return val;
        }
        private static System.Collections.Generic.Dictionary<uint, string> table = new System.Collections.Generic.Dictionary<uint, string>() {
                {
                    0,
                    "E-UTRA TDD not supported"},
                {
                    1,
                    "E-UTRA TDD supported"}};
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class GprsExtendedDynamicAllocationCapabilityTable {
        public static string Lookup(uint key) {
            string val = string.Empty;
            if ((table.TryGetValue(key, out val) == false)) {
                val = "Extended Dynamic Allocation Capability for GPRS is implemented";
            }
            return val;
        }
        private static System.Collections.Generic.Dictionary<uint, string> table = new System.Collections.Generic.Dictionary<uint, string>() {
                {
                    0,
                    "Extended Dynamic Allocation Capability for GPRS is not implemented"}};
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class RlcNonPersistentModeTable {
        public static string Lookup(uint key) {
            string val = string.Empty;
            if ((table.TryGetValue(key, out val) == false)) {
                val = "Undefined value";
            }
            return val;
        }
        private static System.Collections.Generic.Dictionary<uint, string> table = new System.Collections.Generic.Dictionary<uint, string>() {
                {
                    0,
                    "The mobile station does not support RLC Non-persistent Mode"},
                {
                    1,
                    "The mobile station supports RLC Non-persistent Mode"}};
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class multipleTbfCapabilityTable {
        public static string Lookup(uint key) {
            string val = string.Empty;
            if ((table.TryGetValue(key, out val) == false)) {
                val = "Undefined value";
            }
            return val;
        }
        private static System.Collections.Generic.Dictionary<uint, string> table = new System.Collections.Generic.Dictionary<uint, string>() {
                {
                    0,
                    "Multiple TBF procedures in A/Gb mode not supported"},
                {
                    1,
                    "Multiple TBF procedures in A/Gb mode supported"}};
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class PowerOff_UplinkTable {
        public static string Lookup(uint key) {
            string val = string.Empty;
            if ((table.TryGetValue(key, out val) == false)) {
                val = "Power switched off";
            }
            return val;
        }
        private static System.Collections.Generic.Dictionary<uint, string> table = new System.Collections.Generic.Dictionary<uint, string>() {
                {
                    0,
                    "Normal detach"}};
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class UCS2SupportTable {
        public static string Lookup(uint key) {
            string val = string.Empty;
            if ((table.TryGetValue(key, out val) == false)) {
                val = "Undefined value";
            }
            return val;
        }
        private static System.Collections.Generic.Dictionary<uint, string> table = new System.Collections.Generic.Dictionary<uint, string>() {
                {
                    0,
                    "The ME has a preference for the default alphabet (defined in GSM 03.38) over UCS2."},
                {
                    1,
                    "The ME has no preference between the use of the default alphabet and the use of UCS2."}};
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class GeranNetworkSharingCapabilityTable {
        public static string Lookup(uint key) {
            string val = string.Empty;
            if ((table.TryGetValue(key, out val) == false)) {
                val = "Undefined value";
            }
            return val;
        }
        private static System.Collections.Generic.Dictionary<uint, string> table = new System.Collections.Generic.Dictionary<uint, string>() {
                {
                    0,
                    "Mobile station does not support GERAN network sharing"},
                {
                    1,
                    "Mobile station supports GERAN network sharing"}};
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class UplinkEgprs2Table {
        public static string Lookup(uint key) {
            string val = string.Empty;
            if ((table.TryGetValue(key, out val) == false)) {
                val = "Undefined value";
            }
            return val;
        }
        private static System.Collections.Generic.Dictionary<uint, string> table = new System.Collections.Generic.Dictionary<uint, string>() {
                {
                    0,
                    "The mobile station does not support either EGPRS2-A or EGPRS2-B  in the uplink"},
                {
                    1,
                    "The mobile station supports EGPRS2-A in the uplink"},
                {
                    2,
                    "The mobile station supports both EGPRS2-A and EGPRS2-B in the uplink"},
                {
                    3,
                    "(Interpreted as) The mobile station supports both EGPRS2-A and EGPRS2-B in the uplink"}};
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class PfcFeatureModeTable {
        public static string Lookup(uint key) {
            string val = string.Empty;
            if ((table.TryGetValue(key, out val) == false)) {
                val = "Undefined value";
            }
            return val;
        }
        private static System.Collections.Generic.Dictionary<uint, string> table = new System.Collections.Generic.Dictionary<uint, string>() {
                {
                    0,
                    "Mobile station does not support BSS packet flow procedures"},
                {
                    1,
                    "Mobile station does support BSS packet flow procedures"}};
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class DownlinkDualCarrierForDtmCapabilityTable {
        public static string Lookup(uint key) {
            string val = string.Empty;
            if ((table.TryGetValue(key, out val) == false)) {
                val = "Undefined value";
            }
            return val;
        }
        private static System.Collections.Generic.Dictionary<uint, string> table = new System.Collections.Generic.Dictionary<uint, string>() {
                {
                    0,
                    "The mobile station does not support DTM during downlink dual carrier operation"},
                {
                    1,
                    "The mobile station supports DTM during downlink dual carrier operation"}};
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class dtmEnhancementCapabilityTable {
        public static string Lookup(uint key) {
            string val = string.Empty;
            if ((table.TryGetValue(key, out val) == false)) {
                val = "Undefined value";
            }
            return val;
        }
        private static System.Collections.Generic.Dictionary<uint, string> table = new System.Collections.Generic.Dictionary<uint, string>() {
                {
                    0,
                    "The mobile station does not support enhanced DTM CS establishment and enhanced DTM CS release procedures"},
                {
                    1,
                    "The mobile station supports enhanced DTM CS establishment and enhanced DTM CS release procedures"}};
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class NfCapabilityTable {
        public static string Lookup(uint key) {
            string val = string.Empty;
            if ((table.TryGetValue(key, out val) == false)) {
                val = "Undefined value";
            }
            return val;
        }
        private static System.Collections.Generic.Dictionary<uint, string> table = new System.Collections.Generic.Dictionary<uint, string>() {
                {
                    0,
                    "Mobile station does not support the notification procedure"},
                {
                    1,
                    "Mobile station supports the notification procedure"}};
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class FollowOnProceedTable {
        public static string Lookup(uint key) {
            string val = string.Empty;
            if ((table.TryGetValue(key, out val) == false)) {
                val = "No follow-on proceed";
            }
            return val;
        }
        private static System.Collections.Generic.Dictionary<uint, string> table = new System.Collections.Generic.Dictionary<uint, string>() {
                {
                    0,
                    "Follow-on proceed"}};
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class EmmCombinedProceduresCapabilityTable {
        public static string Lookup(uint key) {
            string val = string.Empty;
            if ((table.TryGetValue(key, out val) == false)) {
                val = "Undefined value";
            }
            return val;
        }
        private static System.Collections.Generic.Dictionary<uint, string> table = new System.Collections.Generic.Dictionary<uint, string>() {
                {
                    0,
                    "Mobile station does not support EMM combined procedures"},
                {
                    1,
                    "Mobile station supports EMM combined procedures"}};
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class GanPsHandoverCapabilityTable {
        public static string Lookup(uint key) {
            string val = string.Empty;
            if ((table.TryGetValue(key, out val) == false)) {
                val = "Undefined value";
            }
            return val;
        }
        private static System.Collections.Generic.Dictionary<uint, string> table = new System.Collections.Generic.Dictionary<uint, string>() {
                {
                    0,
                    "The mobile station does not support PS Handover from GERAN/UTRAN cell to a GAN cell"},
                {
                    1,
                    "The mobile station supports PS Handover from GERAN/UTRAN cell to a GAN cell"}};
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class dtmEgprsHighMultiSlotClassTable {
        public static string Lookup(uint key) {
            string val = string.Empty;
            if ((table.TryGetValue(key, out val) == false)) {
                val = "Undefined value";
            }
            return val;
        }
        private static System.Collections.Generic.Dictionary<uint, string> table = new System.Collections.Generic.Dictionary<uint, string>() {
                {
                    0,
                    "Unused. If received, the network shall interpret this as 0 0 1"},
                {
                    1,
                    "Multislot class 31 or 36 supported"},
                {
                    2,
                    "Multislot class 32 or 37 supported"},
                {
                    3,
                    "Multislot class 33 or 38 supported"},
                {
                    4,
                    "Multislot class 41 supported"},
                {
                    5,
                    "Multislot class 42 supported"},
                {
                    6,
                    "Multislot class 43 supported"},
                {
                    7,
                    "Multislot class 44 supported"}};
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class SrvccToGeranUtranCapabilityTable {
        public static string Lookup(uint key) {
            string val = string.Empty;
            if ((table.TryGetValue(key, out val) == false)) {
                val = "Undefined value";
            }
            return val;
        }
        private static System.Collections.Generic.Dictionary<uint, string> table = new System.Collections.Generic.Dictionary<uint, string>() {
                {
                    0,
                    "SRVCC from UTRAN HSPA or E-UTRAN to GERAN/UTRAN not supported"},
                {
                    1,
                    "SRVCC from UTRAN HSPA or E-UTRAN to GERAN/UTRAN supported"}};
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class TypeOfAttachTable {
        public static string Lookup(uint key) {
            string val = string.Empty;
            if ((table.TryGetValue(key, out val) == false)) {
                val = "(Treated as) GPRS attach";
            }
            return val;
        }
        private static System.Collections.Generic.Dictionary<uint, string> table = new System.Collections.Generic.Dictionary<uint, string>() {
                {
                    1,
                    "GPRS attach"},
                {
                    2,
                    "GPRS attach while IMSI attached"},
                {
                    3,
                    "Combined GPRS/IMSI attach"},
                {
                    4,
                    "Emergency attach"}};
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class UpdateTypeValueTable {
        public static string Lookup(uint key) {
            string val = string.Empty;
            if ((table.TryGetValue(key, out val) == false)) {
                val = "Reserved";
            }
            return val;
        }
        private static System.Collections.Generic.Dictionary<uint, string> table = new System.Collections.Generic.Dictionary<uint, string>() {
                {
                    0,
                    "RA updating"},
                {
                    1,
                    "Combined RA/LA updating"},
                {
                    2,
                    "Combined RA/LA updating with IMSI attach"},
                {
                    3,
                    "Periodic updating"}};
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class MttiCapabilityTable {
        public static string Lookup(uint key) {
            string val = string.Empty;
            if ((table.TryGetValue(key, out val) == false)) {
                val = "Undefined value";
            }
            return val;
        }
        private static System.Collections.Generic.Dictionary<uint, string> table = new System.Collections.Generic.Dictionary<uint, string>() {
                {
                    0,
                    "Multiple TTI configurations not supported"},
                {
                    1,
                    "Multiple TTI configurations supported"}};
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class IsrSupportTable {
        public static string Lookup(uint key) {
            string val = string.Empty;
            if ((table.TryGetValue(key, out val) == false)) {
                val = "Undefined value";
            }
            return val;
        }
        private static System.Collections.Generic.Dictionary<uint, string> table = new System.Collections.Generic.Dictionary<uint, string>() {
                {
                    0,
                    "The mobile station does not support ISR"},
                {
                    1,
                    "The mobile station supports ISR"}};
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class SmCapabilitiesViaDedicatedChannelsTable {
        public static string Lookup(uint key) {
            string val = string.Empty;
            if ((table.TryGetValue(key, out val) == false)) {
                val = "Undefined value";
            }
            return val;
        }
        private static System.Collections.Generic.Dictionary<uint, string> table = new System.Collections.Generic.Dictionary<uint, string>() {
                {
                    0,
                    "MS does not support mobile terminated point to point SMS via dedicated signalling channels."},
                {
                    1,
                    "MS supports mobile terminated point to point SMS via dedicated signalling channels."}};
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class DtmHandoverCapabilityTable {
        public static string Lookup(uint key) {
            string val = string.Empty;
            if ((table.TryGetValue(key, out val) == false)) {
                val = "Undefined value";
            }
            return val;
        }
        private static System.Collections.Generic.Dictionary<uint, string> table = new System.Collections.Generic.Dictionary<uint, string>() {
                {
                    0,
                    "The mobile station does not support DTM Handover"},
                {
                    1,
                    "The mobile station supports DTM Handover"}};
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class SoLsaCapabilityTable {
        public static string Lookup(uint key) {
            string val = string.Empty;
            if ((table.TryGetValue(key, out val) == false)) {
                val = "Undefined value";
            }
            return val;
        }
        private static System.Collections.Generic.Dictionary<uint, string> table = new System.Collections.Generic.Dictionary<uint, string>() {
                {
                    0,
                    "The ME does not support SoLSA."},
                {
                    1,
                    "The ME supports SoLSA."}};
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class ForceToStandbyValueTable {
        public static string Lookup(uint key) {
            string val = string.Empty;
            if ((table.TryGetValue(key, out val) == false)) {
                val = "(Treated as) Force to standby not indicated";
            }
            return val;
        }
        private static System.Collections.Generic.Dictionary<uint, string> table = new System.Collections.Generic.Dictionary<uint, string>() {
                {
                    0,
                    "Force to standby not indicated"},
                {
                    1,
                    "Force to standby indicated"}};
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class UmtsFddRadioAccessTechnologyCapabilityTable {
        public static string Lookup(uint key) {
            string val = string.Empty;
            if ((table.TryGetValue(key, out val) == false)) {
                val = "Undefined value";
            }
            return val;
        }
        private static System.Collections.Generic.Dictionary<uint, string> table = new System.Collections.Generic.Dictionary<uint, string>() {
                {
                    0,
                    "UMTS FDD not supported"},
                {
                    1,
                    "UMTS FDD supported"}};
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class ReducedLatencyCapabilityTable {
        public static string Lookup(uint key) {
            string val = string.Empty;
            if ((table.TryGetValue(key, out val) == false)) {
                val = "Undefined value";
            }
            return val;
        }
        private static System.Collections.Generic.Dictionary<uint, string> table = new System.Collections.Generic.Dictionary<uint, string>() {
                {
                    0,
                    "The mobile station does not support Reduced TTI configurations and Fast Ack/Nack Reporting"},
                {
                    1,
                    "The mobile station supports Reduced TTI configurations and Fast Ack/Nack Reporting"}};
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class RMSI_Irat2Table {
        public static string Lookup(uint key) {
            string val = string.Empty;
            if ((table.TryGetValue(key, out val) == false)) {
                val = "Undefined value";
            }
            return val;
        }
        private static System.Collections.Generic.Dictionary<uint, string> table = new System.Collections.Generic.Dictionary<uint, string>() {
                {
                    0,
                    "E-UTRAN Inter RAT information container IE not requested"},
                {
                    1,
                    "E-UTRAN Inter RAT information container IE requested (not supported in this protocol version)"}};
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class EgprsExtendedDynamicAllocationCapabilityTable {
        public static string Lookup(uint key) {
            string val = string.Empty;
            if ((table.TryGetValue(key, out val) == false)) {
                val = "Extended Dynamic Allocation Capability for EGPRS is implemented";
            }
            return val;
        }
        private static System.Collections.Generic.Dictionary<uint, string> table = new System.Collections.Generic.Dictionary<uint, string>() {
                {
                    0,
                    "Extended Dynamic Allocation Capability for EGPRS is not implemented"}};
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class MbmsTable {
        public static string Lookup(uint key) {
            string val = string.Empty;
            if ((table.TryGetValue(key, out val) == false)) {
                val = "Undefined value";
            }
            return val;
        }
        private static System.Collections.Generic.Dictionary<uint, string> table = new System.Collections.Generic.Dictionary<uint, string>() {
                {
                    0,
                    "MBMS not supported"},
                {
                    1,
                    "MBMS supported"}};
    }
}
