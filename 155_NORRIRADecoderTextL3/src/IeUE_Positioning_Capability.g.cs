using System.CodeDom.Compiler;
using System.Text;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Text.L3.Tables;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Text.L3
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]

    public static class IeUE_Positioning_Capability
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeUE_Positioning_Capability ie, FormatData formatData, TextDecoderContext context)
        {
            string standaloneLocMethodsSupportedLabel = string.Empty;
            if (ie.standaloneLocMethodsSupported == 0)
            {
                standaloneLocMethodsSupportedLabel = "False";
            }
            else
            {
                standaloneLocMethodsSupportedLabel = "True";
            }
            formatData.AddField("standaloneLocMethodsSupported", standaloneLocMethodsSupportedLabel);
            string ue_BasedOTDOA_SupportedLabel = string.Empty;
            if (ie.ue_BasedOTDOA_Supported == 0)
            {
                ue_BasedOTDOA_SupportedLabel = "False";
            }
            else
            {
                ue_BasedOTDOA_SupportedLabel = "True";
            }
            formatData.AddField("ue-BasedOTDOA-Supported", ue_BasedOTDOA_SupportedLabel);
            string networkAssistedGPS_SupportedLabel = string.Empty;
            networkAssistedGPS_SupportedLabel = string.Format("{0}", NetworkAssistedGPS_SupportedTable.Lookup(ie.networkAssistedGPS_Supported));
            formatData.AddField("networkAssistedGPS-Supported", networkAssistedGPS_SupportedLabel);
            string supportForUE_GPS_TimingOfCellFramesLabel = string.Empty;
            if (ie.supportForUE_GPS_TimingOfCellFrames == 0)
            {
                supportForUE_GPS_TimingOfCellFramesLabel = "False";
            }
            else
            {
                supportForUE_GPS_TimingOfCellFramesLabel = "True";
            }
            formatData.AddField("supportForUE-GPS-TimingOfCellFrames", supportForUE_GPS_TimingOfCellFramesLabel);
            string supportForIPDLLabel = string.Empty;
            if (ie.supportForIPDL == 0)
            {
                supportForIPDLLabel = "False";
            }
            else
            {
                supportForIPDLLabel = "True";
            }
            formatData.AddField("supportForIPDL", supportForIPDLLabel);
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeUE_Positioning_Capability ie)
        {
            return string.Empty;
        }
        
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeUE_Positioning_Capability ie)
        {
            return "UE_Positioning_Capability";
        }
    }
}
