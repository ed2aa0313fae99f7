namespace NORRIRA.Decoder.Text.L3.Tables {
    using System;
    using System.Collections.Generic;
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class UE_DRX_Cycle_InactivityThresholdTable {
        
        public static string Lookup(NORRIRA.Decoder.Messages.L3.UE_DRX_Cycle_InactivityThreshold key) {
            string retVal = string.Empty;
            if (!table.TryGetValue(key, out retVal)) {
                if (Enum.IsDefined(typeof(NORRIRA.Decoder.Messages.L3.UE_DRX_Cycle_InactivityThreshold), key)) {
                    retVal = Enum.GetName(typeof(NORRIRA.Decoder.Messages.L3.UE_DRX_Cycle_InactivityThreshold), key);
                }
                else {
                    retVal = "Undefined value";
                }
            }
            return retVal;
        }
        
        private static Dictionary<NORRIRA.Decoder.Messages.L3.UE_DRX_Cycle_InactivityThreshold, string> table = new Dictionary<NORRIRA.Decoder.Messages.L3.UE_DRX_Cycle_InactivityThreshold, string>{
                {NORRIRA.Decoder.Messages.L3.UE_DRX_Cycle_InactivityThreshold.sub_frames_0, "sub-frames-0" },
                {NORRIRA.Decoder.Messages.L3.UE_DRX_Cycle_InactivityThreshold.sub_frames_1, "sub-frames-1" },
                {NORRIRA.Decoder.Messages.L3.UE_DRX_Cycle_InactivityThreshold.sub_frames_2, "sub-frames-2" },
                {NORRIRA.Decoder.Messages.L3.UE_DRX_Cycle_InactivityThreshold.sub_frames_4, "sub-frames-4" },
                {NORRIRA.Decoder.Messages.L3.UE_DRX_Cycle_InactivityThreshold.sub_frames_8, "sub-frames-8" },
                {NORRIRA.Decoder.Messages.L3.UE_DRX_Cycle_InactivityThreshold.sub_frames_16, "sub-frames-16" },
                {NORRIRA.Decoder.Messages.L3.UE_DRX_Cycle_InactivityThreshold.sub_frames_32, "sub-frames-32" },
                {NORRIRA.Decoder.Messages.L3.UE_DRX_Cycle_InactivityThreshold.sub_frames_64, "sub-frames-64" },
                {NORRIRA.Decoder.Messages.L3.UE_DRX_Cycle_InactivityThreshold.sub_frames_128, "sub-frames-128" },
                {NORRIRA.Decoder.Messages.L3.UE_DRX_Cycle_InactivityThreshold.sub_frames_256, "sub-frames-256" },
                {NORRIRA.Decoder.Messages.L3.UE_DRX_Cycle_InactivityThreshold.sub_frames_512, "sub-frames-512" },
                {NORRIRA.Decoder.Messages.L3.UE_DRX_Cycle_InactivityThreshold.spare5, "spare5" },
                {NORRIRA.Decoder.Messages.L3.UE_DRX_Cycle_InactivityThreshold.spare4, "spare4" },
                {NORRIRA.Decoder.Messages.L3.UE_DRX_Cycle_InactivityThreshold.spare3, "spare3" },
                {NORRIRA.Decoder.Messages.L3.UE_DRX_Cycle_InactivityThreshold.spare2, "spare2" },
                {NORRIRA.Decoder.Messages.L3.UE_DRX_Cycle_InactivityThreshold.spare1, "spare1" },
                };
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class NumberOfTPC_BitsTable {
        
        public static string Lookup(NORRIRA.Decoder.Messages.L3.NumberOfTPC_Bits key) {
            string retVal = string.Empty;
            if (!table.TryGetValue(key, out retVal)) {
                if (Enum.IsDefined(typeof(NORRIRA.Decoder.Messages.L3.NumberOfTPC_Bits), key)) {
                    retVal = Enum.GetName(typeof(NORRIRA.Decoder.Messages.L3.NumberOfTPC_Bits), key);
                }
                else {
                    retVal = "Undefined value";
                }
            }
            return retVal;
        }
        
        private static Dictionary<NORRIRA.Decoder.Messages.L3.NumberOfTPC_Bits, string> table = new Dictionary<NORRIRA.Decoder.Messages.L3.NumberOfTPC_Bits, string>{
                {NORRIRA.Decoder.Messages.L3.NumberOfTPC_Bits.tpc4, "tpc4" },
                };
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class TimerPollTable {
        
        public static string Lookup(NORRIRA.Decoder.Messages.L3.TimerPoll key) {
            string retVal = string.Empty;
            if (!table.TryGetValue(key, out retVal)) {
                if (Enum.IsDefined(typeof(NORRIRA.Decoder.Messages.L3.TimerPoll), key)) {
                    retVal = Enum.GetName(typeof(NORRIRA.Decoder.Messages.L3.TimerPoll), key);
                }
                else {
                    retVal = "Undefined value";
                }
            }
            return retVal;
        }
        
        private static Dictionary<NORRIRA.Decoder.Messages.L3.TimerPoll, string> table = new Dictionary<NORRIRA.Decoder.Messages.L3.TimerPoll, string>{
                {NORRIRA.Decoder.Messages.L3.TimerPoll.tp10, "tp10" },
                {NORRIRA.Decoder.Messages.L3.TimerPoll.tp20, "tp20" },
                {NORRIRA.Decoder.Messages.L3.TimerPoll.tp30, "tp30" },
                {NORRIRA.Decoder.Messages.L3.TimerPoll.tp40, "tp40" },
                {NORRIRA.Decoder.Messages.L3.TimerPoll.tp50, "tp50" },
                {NORRIRA.Decoder.Messages.L3.TimerPoll.tp60, "tp60" },
                {NORRIRA.Decoder.Messages.L3.TimerPoll.tp70, "tp70" },
                {NORRIRA.Decoder.Messages.L3.TimerPoll.tp80, "tp80" },
                {NORRIRA.Decoder.Messages.L3.TimerPoll.tp90, "tp90" },
                {NORRIRA.Decoder.Messages.L3.TimerPoll.tp100, "tp100" },
                {NORRIRA.Decoder.Messages.L3.TimerPoll.tp110, "tp110" },
                {NORRIRA.Decoder.Messages.L3.TimerPoll.tp120, "tp120" },
                {NORRIRA.Decoder.Messages.L3.TimerPoll.tp130, "tp130" },
                {NORRIRA.Decoder.Messages.L3.TimerPoll.tp140, "tp140" },
                {NORRIRA.Decoder.Messages.L3.TimerPoll.tp150, "tp150" },
                {NORRIRA.Decoder.Messages.L3.TimerPoll.tp160, "tp160" },
                {NORRIRA.Decoder.Messages.L3.TimerPoll.tp170, "tp170" },
                {NORRIRA.Decoder.Messages.L3.TimerPoll.tp180, "tp180" },
                {NORRIRA.Decoder.Messages.L3.TimerPoll.tp190, "tp190" },
                {NORRIRA.Decoder.Messages.L3.TimerPoll.tp200, "tp200" },
                {NORRIRA.Decoder.Messages.L3.TimerPoll.tp210, "tp210" },
                {NORRIRA.Decoder.Messages.L3.TimerPoll.tp220, "tp220" },
                {NORRIRA.Decoder.Messages.L3.TimerPoll.tp230, "tp230" },
                {NORRIRA.Decoder.Messages.L3.TimerPoll.tp240, "tp240" },
                {NORRIRA.Decoder.Messages.L3.TimerPoll.tp250, "tp250" },
                {NORRIRA.Decoder.Messages.L3.TimerPoll.tp260, "tp260" },
                {NORRIRA.Decoder.Messages.L3.TimerPoll.tp270, "tp270" },
                {NORRIRA.Decoder.Messages.L3.TimerPoll.tp280, "tp280" },
                {NORRIRA.Decoder.Messages.L3.TimerPoll.tp290, "tp290" },
                {NORRIRA.Decoder.Messages.L3.TimerPoll.tp300, "tp300" },
                {NORRIRA.Decoder.Messages.L3.TimerPoll.tp310, "tp310" },
                {NORRIRA.Decoder.Messages.L3.TimerPoll.tp320, "tp320" },
                {NORRIRA.Decoder.Messages.L3.TimerPoll.tp330, "tp330" },
                {NORRIRA.Decoder.Messages.L3.TimerPoll.tp340, "tp340" },
                {NORRIRA.Decoder.Messages.L3.TimerPoll.tp350, "tp350" },
                {NORRIRA.Decoder.Messages.L3.TimerPoll.tp360, "tp360" },
                {NORRIRA.Decoder.Messages.L3.TimerPoll.tp370, "tp370" },
                {NORRIRA.Decoder.Messages.L3.TimerPoll.tp380, "tp380" },
                {NORRIRA.Decoder.Messages.L3.TimerPoll.tp390, "tp390" },
                {NORRIRA.Decoder.Messages.L3.TimerPoll.tp400, "tp400" },
                {NORRIRA.Decoder.Messages.L3.TimerPoll.tp410, "tp410" },
                {NORRIRA.Decoder.Messages.L3.TimerPoll.tp420, "tp420" },
                {NORRIRA.Decoder.Messages.L3.TimerPoll.tp430, "tp430" },
                {NORRIRA.Decoder.Messages.L3.TimerPoll.tp440, "tp440" },
                {NORRIRA.Decoder.Messages.L3.TimerPoll.tp450, "tp450" },
                {NORRIRA.Decoder.Messages.L3.TimerPoll.tp460, "tp460" },
                {NORRIRA.Decoder.Messages.L3.TimerPoll.tp470, "tp470" },
                {NORRIRA.Decoder.Messages.L3.TimerPoll.tp480, "tp480" },
                {NORRIRA.Decoder.Messages.L3.TimerPoll.tp490, "tp490" },
                {NORRIRA.Decoder.Messages.L3.TimerPoll.tp500, "tp500" },
                {NORRIRA.Decoder.Messages.L3.TimerPoll.tp510, "tp510" },
                {NORRIRA.Decoder.Messages.L3.TimerPoll.tp520, "tp520" },
                {NORRIRA.Decoder.Messages.L3.TimerPoll.tp530, "tp530" },
                {NORRIRA.Decoder.Messages.L3.TimerPoll.tp540, "tp540" },
                {NORRIRA.Decoder.Messages.L3.TimerPoll.tp550, "tp550" },
                {NORRIRA.Decoder.Messages.L3.TimerPoll.tp600, "tp600" },
                {NORRIRA.Decoder.Messages.L3.TimerPoll.tp650, "tp650" },
                {NORRIRA.Decoder.Messages.L3.TimerPoll.tp700, "tp700" },
                {NORRIRA.Decoder.Messages.L3.TimerPoll.tp750, "tp750" },
                {NORRIRA.Decoder.Messages.L3.TimerPoll.tp800, "tp800" },
                {NORRIRA.Decoder.Messages.L3.TimerPoll.tp850, "tp850" },
                {NORRIRA.Decoder.Messages.L3.TimerPoll.tp900, "tp900" },
                {NORRIRA.Decoder.Messages.L3.TimerPoll.tp950, "tp950" },
                {NORRIRA.Decoder.Messages.L3.TimerPoll.tp1000, "tp1000" },
                };
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class MaxROHC_ContextSessions_r4Table {
        
        public static string Lookup(NORRIRA.Decoder.Messages.L3.MaxROHC_ContextSessions_r4 key) {
            string retVal = string.Empty;
            if (!table.TryGetValue(key, out retVal)) {
                if (Enum.IsDefined(typeof(NORRIRA.Decoder.Messages.L3.MaxROHC_ContextSessions_r4), key)) {
                    retVal = Enum.GetName(typeof(NORRIRA.Decoder.Messages.L3.MaxROHC_ContextSessions_r4), key);
                }
                else {
                    retVal = "Undefined value";
                }
            }
            return retVal;
        }
        
        private static Dictionary<NORRIRA.Decoder.Messages.L3.MaxROHC_ContextSessions_r4, string> table = new Dictionary<NORRIRA.Decoder.Messages.L3.MaxROHC_ContextSessions_r4, string>{
                {NORRIRA.Decoder.Messages.L3.MaxROHC_ContextSessions_r4.s2, "s2" },
                {NORRIRA.Decoder.Messages.L3.MaxROHC_ContextSessions_r4.s4, "s4" },
                {NORRIRA.Decoder.Messages.L3.MaxROHC_ContextSessions_r4.s8, "s8" },
                {NORRIRA.Decoder.Messages.L3.MaxROHC_ContextSessions_r4.s12, "s12" },
                {NORRIRA.Decoder.Messages.L3.MaxROHC_ContextSessions_r4.s16, "s16" },
                {NORRIRA.Decoder.Messages.L3.MaxROHC_ContextSessions_r4.s24, "s24" },
                {NORRIRA.Decoder.Messages.L3.MaxROHC_ContextSessions_r4.s32, "s32" },
                {NORRIRA.Decoder.Messages.L3.MaxROHC_ContextSessions_r4.s48, "s48" },
                {NORRIRA.Decoder.Messages.L3.MaxROHC_ContextSessions_r4.s64, "s64" },
                {NORRIRA.Decoder.Messages.L3.MaxROHC_ContextSessions_r4.s128, "s128" },
                {NORRIRA.Decoder.Messages.L3.MaxROHC_ContextSessions_r4.s256, "s256" },
                {NORRIRA.Decoder.Messages.L3.MaxROHC_ContextSessions_r4.s512, "s512" },
                {NORRIRA.Decoder.Messages.L3.MaxROHC_ContextSessions_r4.s1024, "s1024" },
                {NORRIRA.Decoder.Messages.L3.MaxROHC_ContextSessions_r4.s16384, "s16384" },
                };
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class ExpectReorderingTable {
        
        public static string Lookup(NORRIRA.Decoder.Messages.L3.ExpectReordering key) {
            string retVal = string.Empty;
            if (!table.TryGetValue(key, out retVal)) {
                if (Enum.IsDefined(typeof(NORRIRA.Decoder.Messages.L3.ExpectReordering), key)) {
                    retVal = Enum.GetName(typeof(NORRIRA.Decoder.Messages.L3.ExpectReordering), key);
                }
                else {
                    retVal = "Undefined value";
                }
            }
            return retVal;
        }
        
        private static Dictionary<NORRIRA.Decoder.Messages.L3.ExpectReordering, string> table = new Dictionary<NORRIRA.Decoder.Messages.L3.ExpectReordering, string>{
                {NORRIRA.Decoder.Messages.L3.ExpectReordering.reorderingNotExpected, "reorderingNotExpected" },
                {NORRIRA.Decoder.Messages.L3.ExpectReordering.reorderingExpected, "reorderingExpected" },
                };
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class E_DPDCH_PeriodicyOfSchedInfoTable {
        
        public static string Lookup(NORRIRA.Decoder.Messages.L3.E_DPDCH_PeriodicyOfSchedInfo key) {
            string retVal = string.Empty;
            if (!table.TryGetValue(key, out retVal)) {
                if (Enum.IsDefined(typeof(NORRIRA.Decoder.Messages.L3.E_DPDCH_PeriodicyOfSchedInfo), key)) {
                    retVal = Enum.GetName(typeof(NORRIRA.Decoder.Messages.L3.E_DPDCH_PeriodicyOfSchedInfo), key);
                }
                else {
                    retVal = "Undefined value";
                }
            }
            return retVal;
        }
        
        private static Dictionary<NORRIRA.Decoder.Messages.L3.E_DPDCH_PeriodicyOfSchedInfo, string> table = new Dictionary<NORRIRA.Decoder.Messages.L3.E_DPDCH_PeriodicyOfSchedInfo, string>{
                {NORRIRA.Decoder.Messages.L3.E_DPDCH_PeriodicyOfSchedInfo.everyEDCHTTI, "everyEDCHTTI" },
                {NORRIRA.Decoder.Messages.L3.E_DPDCH_PeriodicyOfSchedInfo.ms4, "ms4" },
                {NORRIRA.Decoder.Messages.L3.E_DPDCH_PeriodicyOfSchedInfo.ms10, "ms10" },
                {NORRIRA.Decoder.Messages.L3.E_DPDCH_PeriodicyOfSchedInfo.ms20, "ms20" },
                {NORRIRA.Decoder.Messages.L3.E_DPDCH_PeriodicyOfSchedInfo.ms50, "ms50" },
                {NORRIRA.Decoder.Messages.L3.E_DPDCH_PeriodicyOfSchedInfo.ms100, "ms100" },
                {NORRIRA.Decoder.Messages.L3.E_DPDCH_PeriodicyOfSchedInfo.ms200, "ms200" },
                {NORRIRA.Decoder.Messages.L3.E_DPDCH_PeriodicyOfSchedInfo.ms500, "ms500" },
                {NORRIRA.Decoder.Messages.L3.E_DPDCH_PeriodicyOfSchedInfo.ms1000, "ms1000" },
                };
    }
}
