using System;
using System.Text;

using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.Decoder.Text.SharedUtility;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Text.L3;
using NORRIRA.Decoder.Text.L3.Tables;
using System.CodeDom.Compiler;


namespace NORRIRA.Decoder.Text.L3{
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeDL_PhysChCapabilityFDD
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeDL_PhysChCapabilityFDD ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField("maxNoDPCH-PDSCH-Codes", ie.maxNoDPCH_PDSCH_Codes);
            String iName = String.Empty;
            iName = String.Format(@"{0}", MaxNoPhysChBitsReceivedTable.Lookup(ie.maxNoPhysChBitsReceived));
            formatData.AddField("maxNoPhysChBitsReceived", iName);
            String iName2 = String.Empty;
            if (ie.supportForSF_512 == 0)
            {
                iName2 = "False";
            }else{
                iName2 = "True";
            }
            formatData.AddField("supportForSF-512", iName2);
            String iName3 = String.Empty;
            if (ie.dummy == 0)
            {
                iName3 = "False";
            }else{
                iName3 = "True";
            }
            formatData.AddField("dummy", iName3);
            formatData.BeginIE("dummy2", IeSimultaneousSCCPCH_DPCH_Reception.GetValueText(ie.dummy2));
            IeSimultaneousSCCPCH_DPCH_Reception.FormatIE(ie.dummy2,formatData, context);
            formatData.EndIE();
        }
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeDL_PhysChCapabilityFDD ie)
        {
            return string.Empty;
        }
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeDL_PhysChCapabilityFDD ie)
        {
            return "DL_PhysChCapabilityFDD";
        }
    }
}
