namespace NORRIRA.Decoder.Text.L3
{
    using NORRIRA.Decoder.Messages.L3;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.Text;
    using System.Resources;
    using System.CodeDom.Compiler;

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeDTX_Info
    {
        public static void FormatIE(this Messages.L3.IeDTX_Info ie, FormatData formatData, TextDecoderContext context)
        {
            string t0 = string.Empty;
            if (ie._choice_2 == 0)
            {
                t0 = "dtx-e-dch-TTI-10ms";
            }
            else if (ie._choice_2 == 1)
            {
                t0 = "dtx-e-dch-TTI-2ms";
            }
            else
            {
                t0 = "ERROR Unknown choice";
            }

            formatData.AddField("e-dch-TTI-Length", t0);
            if (ie.Optionaldtx_e_dch_TTI_10ms != null)
            {
                formatData.BeginIE("dtx-e-dch-TTI-10ms", IeDTX_E_DCH_TTI_10ms.GetValueText(ie.Optionaldtx_e_dch_TTI_10ms));
                IeDTX_E_DCH_TTI_10ms.FormatIE(ie.Optionaldtx_e_dch_TTI_10ms, formatData, context);
                formatData.EndIE();
            }
            if (ie.Optionaldtx_e_dch_TTI_2ms != null)
            {
                formatData.BeginIE("dtx-e-dch-TTI-2ms", IeDTX_E_DCH_TTI_2ms.GetValueText(ie.Optionaldtx_e_dch_TTI_2ms));
                IeDTX_E_DCH_TTI_2ms.FormatIE(ie.Optionaldtx_e_dch_TTI_2ms, formatData, context);
                formatData.EndIE();
            }
            string t1 = string.Empty;
            t1 = string.Format("{0}", Tables.UE_DTX_Cycle2InactivityThresholdTable.Lookup(ie.ue_dtx_cycle2InactivityThreshold));
            formatData.AddField("ue-dtx-cycle2InactivityThreshold", t1);
            if (ie.Optionalue_dtx_cycle2DefaultSG != null)
            {
                formatData.AddField("ue-dtx-cycle2DefaultSG", ie.Optionalue_dtx_cycle2DefaultSG);
            }

            if (ie.Optionalue_dtx_long_preamble_length != null)
            {
                string t2 = string.Empty;
                t2 = string.Format("{0}", Tables.UE_DTX_long_preamble_lengthTable.Lookup(ie.Optionalue_dtx_long_preamble_length.Value));
                formatData.AddField("ue-dtx-long-preamble-length", t2);
            }

            string t3 = string.Empty;
            t3 = string.Format("{0}", Tables.MAC_InactivityThresholdTable.Lookup(ie.mac_InactivityThreshold));
            formatData.AddField("mac-InactivityThreshold", t3);
            string t4 = string.Empty;
            t4 = string.Format("{0}", Tables.CQI_DTX_TimerTable.Lookup(ie.cqi_dtx_Timer));
            formatData.AddField("cqi-dtx-Timer", t4);
            string t5 = string.Empty;
            t5 = string.Format("{0}", Tables.UE_DPCCH_BurstTable.Lookup(ie.ue_dpcch_Burst1));
            formatData.AddField("ue-dpcch-Burst1", t5);
            string t6 = string.Empty;
            t6 = string.Format("{0}", Tables.UE_DPCCH_BurstTable.Lookup(ie.ue_dpcch_Burst2));
            formatData.AddField("ue-dpcch-Burst2", t6);
        }

        public static string GetValueText(this Messages.L3.IeDTX_Info ie)
        {
            return string.Empty;
        }

        public static string GetName(this Messages.L3.IeDTX_Info ie)
        {
            return "DTX_Info";
        }
    }
}
