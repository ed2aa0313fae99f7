namespace NORRIRA.Decoder.Text.L3
{
    using System.Text;
    using System.CodeDom.Compiler;
   using NORRIRA.Decoder.Text;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.L3;

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeRadioBearerRelease_v690ext_IEs
    {

        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeRadioBearerRelease_v690ext_IEs ie, FormatData formatData, TextDecoderContext context)
        {
            if (ie.Optionalprimary_plmn_Identity != null)
            {
                formatData.BeginIE("primary-plmn-Identity", IePLMN_Identity.GetValueText(ie.Optionalprimary_plmn_Identity));
                IePLMN_Identity.FormatIE(ie.Optionalprimary_plmn_Identity, formatData, context);
                formatData.EndIE();
            }
            if (ie.Optionalharq_Preamble_Mode != null)
            {
                formatData.BeginIE("harq-Preamble-Mode", IeHARQ_Preamble_Mode.GetValueText(ie.Optionalharq_Preamble_Mode));
                IeHARQ_Preamble_Mode.FormatIE(ie.Optionalharq_Preamble_Mode, formatData, context);
                formatData.EndIE();
            }
            string formatOpt = string.Empty;
            if (ie.OptionalbeaconPLEst.HasValue)
            {
                formatOpt = string.Empty;
                formatOpt = string.Format("{0}", Tables.BEACON_PL_EstTable.Lookup(ie.OptionalbeaconPLEst.Value));
                formatData.AddField("beaconPLEst", formatOpt, new object[0]);
            }
            if (ie.OptionalpostVerificationPeriod != null)
            {
                formatData.BeginIE("postVerificationPeriod: true", Text.SharedUtility.IeDummyIE.GetValueText(ie.OptionalpostVerificationPeriod));
                Text.SharedUtility.IeDummyIE.FormatIE(ie.OptionalpostVerificationPeriod, formatData, context);
                formatData.EndIE();
            }
            if (ie.Optionaldhs_sync != null)
            {
                formatData.BeginIE("dhs-sync", IeDHS_Sync.GetValueText(ie.Optionaldhs_sync));
                IeDHS_Sync.FormatIE(ie.Optionaldhs_sync, formatData, context);
                formatData.EndIE();
            }
            if (ie.OptionaltimingMaintainedSynchInd.HasValue)
            {
                formatOpt = string.Empty;
                formatOpt = string.Format("{0}", Tables.TimingMaintainedSynchIndTable.Lookup(ie.OptionaltimingMaintainedSynchInd.Value));
                formatData.AddField("timingMaintainedSynchInd", formatOpt, new object[0]);
            }
            if (ie.Optionalmbms_PL_ServiceRestrictInfo.HasValue)
            {
                formatOpt = string.Empty;
                formatOpt = string.Format("{0}", Tables.MBMS_PL_ServiceRestrictInfo_r6Table.Lookup(ie.Optionalmbms_PL_ServiceRestrictInfo.Value));
                formatData.AddField("mbms-PL-ServiceRestrictInfo", formatOpt, new object[0]);
            }
            if (ie.Optionalmbms_RB_ListReleasedToChangeTransferMode != null)
            {
                formatData.BeginIE("mbms-RB-ListReleasedToChangeTransferMode", IeRB_InformationReleaseList.GetValueText(ie.Optionalmbms_RB_ListReleasedToChangeTransferMode));
                IeRB_InformationReleaseList.FormatIE(ie.Optionalmbms_RB_ListReleasedToChangeTransferMode, formatData, context);
                formatData.EndIE();
            }
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeRadioBearerRelease_v690ext_IEs ie)
        {
            string strValue = string.Empty;
            return strValue;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeRadioBearerRelease_v690ext_IEs ie)
        {
            return "RadioBearerRelease_v690ext_IEs";
        }
    }
}
