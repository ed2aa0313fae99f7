namespace NORRIRA.Decoder.Text.Qualcomm.Tables
{
    using System;
    using System.Collections.Generic;
    using System.CodeDom.Compiler;
    using NORRIRA.Decoder.Messages.Qualcomm;

    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class PhrTriggerTable
    {
        private static Dictionary<PhrTrigger, string> table = new Dictionary<PhrTrigger, string>() 
        {
            {PhrTrigger.PHR_TIMER_EXPIRY, Domain.L3.TimerExpiry},
            {PhrTrigger.PHR_LC_CONFIG_BY_ENODEB, Domain.L3.PhrLogicalChannelConfigByENodeB},
            {PhrTrigger.PHR_PL_CHANGE_GT_DLPATHLOSS_THRESH, Domain.L3.PhrPathlossChangeGtDlpathlossThreshold},
            {PhrTrigger.PHR_PER_TB_CHANGE_GT_DLPATHLOSS_THRESH, Domain.L3.PhrPerTbtPathlossChangeGtDlpathlossThreshold},
            {PhrTrigger.PHR_PER_RB_CHANGE_GT_DLPATHLOSS_THRESH, Domain.L3.PhrPerRbPathlossChangeGtDlpathlossThreshold},
        };

        public static String Lookup(PhrTrigger key)
        {
            String _value = String.Empty;
            if (table.TryGetValue(key, out _value))
            {
                return _value;
            }
            if (Enum.IsDefined(typeof(PhrTrigger), key))
            {
                _value = Enum.GetName(typeof(PhrTrigger), key);
                return _value;
            }
            _value = Qualcomm.Static.Empty;
            return _value;
        }
    }
}
