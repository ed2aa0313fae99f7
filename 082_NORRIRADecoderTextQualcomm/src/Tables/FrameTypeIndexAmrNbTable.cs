using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace NORRIRA.Decoder.Text.Qualcomm.Tables {
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class FrameTypeIndexAmrNbTable {
        private static Dictionary<NORRIRA.Decoder.Messages.Qualcomm.FrameTypeIndexAmrNb, string> table;
        
        public static string Lookup(NORRIRA.Decoder.Messages.Qualcomm.FrameTypeIndexAmrNb key) {
            
            string value = string.Empty;
            
            if (!(table.TryGetValue(key, out value)))
            {
                if (Enum.IsDefined(typeof(NORRIRA.Decoder.Messages.Qualcomm.FrameTypeIndexAmrNb), key))
                {
                    value = Enum.GetName(typeof(NORRIRA.Decoder.Messages.Qualcomm.FrameTypeIndexAmrNb), key);
                }
                else
                {
                    value = "";
                }
            }
            
            return value;
        }
        static FrameTypeIndexAmrNbTable() {
            Dictionary<NORRIRA.Decoder.Messages.Qualcomm.FrameTypeIndexAmrNb, string> tmpTable = new Dictionary<NORRIRA.Decoder.Messages.Qualcomm.FrameTypeIndexAmrNb, string>();
            tmpTable.Add(NORRIRA.Decoder.Messages.Qualcomm.FrameTypeIndexAmrNb.AMR_475, "4.75 kbps");
            tmpTable.Add(NORRIRA.Decoder.Messages.Qualcomm.FrameTypeIndexAmrNb.AMR_515, "5.15 kbps");
            tmpTable.Add(NORRIRA.Decoder.Messages.Qualcomm.FrameTypeIndexAmrNb.AMR_590, "5.90 kbps");
            tmpTable.Add(NORRIRA.Decoder.Messages.Qualcomm.FrameTypeIndexAmrNb.AMR_670, "6.70 kbps");
            tmpTable.Add(NORRIRA.Decoder.Messages.Qualcomm.FrameTypeIndexAmrNb.AMR_740, "7.40 kbps");
            tmpTable.Add(NORRIRA.Decoder.Messages.Qualcomm.FrameTypeIndexAmrNb.AMR_795, "7.95 kbps");
            tmpTable.Add(NORRIRA.Decoder.Messages.Qualcomm.FrameTypeIndexAmrNb.AMR_1020, "10.20 kbps");
            tmpTable.Add(NORRIRA.Decoder.Messages.Qualcomm.FrameTypeIndexAmrNb.AMR_122, "12.20 kbps");
            tmpTable.Add(NORRIRA.Decoder.Messages.Qualcomm.FrameTypeIndexAmrNb.Erasure, "Erasure");
            tmpTable.Add(NORRIRA.Decoder.Messages.Qualcomm.FrameTypeIndexAmrNb.SID_UPDATE, "Silence Descriptor Frame (SID Update)");
            tmpTable.Add(NORRIRA.Decoder.Messages.Qualcomm.FrameTypeIndexAmrNb.SID_FIRST, "SID First (Start of DTX Period)");
            tmpTable.Add(NORRIRA.Decoder.Messages.Qualcomm.FrameTypeIndexAmrNb.SPEECH_GOOD, "Speech Good");
            tmpTable.Add(NORRIRA.Decoder.Messages.Qualcomm.FrameTypeIndexAmrNb.SPARE, "Spare");
            table = tmpTable;
        }
    }
}
