#pragma warning disable 1591

namespace NORRIRA.Decoder.Text.L3 {
    using System;
    using System.Text;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Text.SharedUtility;
    using NORRIRA.Decoder.Messages.L3;
    using NORRIRA.Decoder.Text.L3.Tables;
    using NORRIRA.Decoder.Messages.SharedUtility;
    using NORRIRA.IdentityRepository;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class IeUE_Positioning_EventSpecificInfo {
        
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeUE_Positioning_EventSpecificInfo ie, FormatData formatData, TextDecoderContext context) {
            System.String str = string.Empty;
            if (ie._choice_2 == 0) {
                str = "e7a";
            }
            else if (ie._choice_2 == 1) {
                str = "e7b";
            }
            else if (ie._choice_2 == 2) {
                str = "e7c";
            }
            else {
                str = "ERROR Unknown choice";
            }
            formatData.AddField("UE-Positioning-EventSpecificInfo", str);
            if (ie.Optionale7a != null)
            {
                System.String stre7a = string.Empty;
                stre7a = String.Format("{0}", ThresholdPositionChangeTable.Lookup(ie.Optionale7a.Value));
                formatData.AddField("e7a", stre7a);
            }
            if (ie.Optionale7b != null)
            {
                System.String stre7b = string.Empty;
                stre7b = String.Format("{0}", ThresholdSFN_SFN_ChangeTable.Lookup(ie.Optionale7b.Value));
                formatData.AddField("e7b", stre7b);
            }
            if (ie.Optionale7c != null)
            {
                System.String stre7c = string.Empty;
                stre7c = String.Format("{0}", ThresholdSFN_GPS_TOWTable.Lookup(ie.Optionale7c.Value));
                formatData.AddField("e7c", stre7c);
            }
        }
        
        public static System.String GetValueText(this NORRIRA.Decoder.Messages.L3.IeUE_Positioning_EventSpecificInfo ie) {
            return String.Empty;
        }
        
        public static System.String GetName(this NORRIRA.Decoder.Messages.L3.IeUE_Positioning_EventSpecificInfo ie) {
            return "UE_Positioning_EventSpecificInfo";
        }
    }
}

#pragma warning restore 1591
