using System.Text;
using System.Windows;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Text;
using NORRIRA.Decoder.Text.L3;
using NORRIRA.Decoder.Text.SharedUtility;

namespace NORRIRA.Decoder.Text.L3
{
    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class IeRadioBearerReconfiguration_v690ext_IEs
    {   
        #region IE format functions, used when displaying the whole Information Element
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeRadioBearerReconfiguration_v690ext_IEs ie, FormatData formatData, TextDecoderContext context)
        {
            string delayRestrictionFlag_string;
            if (ie.OptionaldelayRestrictionFlag != null)
            {
                delayRestrictionFlag_string = string.Empty;
                delayRestrictionFlag_string = string.Format("{0}", Tables.DelayRestrictionFlagTable.Lookup(ie.OptionaldelayRestrictionFlag.Value));
                formatData.AddField("delayRestrictionFlag", delayRestrictionFlag_string);
            }
            if ( ie.Optionalprimary_plmn_Identity != null )
            {
                    formatData.BeginIE("primary-plmn-Identity", ie.Optionalprimary_plmn_Identity.GetValueText());
                    ie.Optionalprimary_plmn_Identity.FormatIE(formatData, context);
                    formatData.EndIE();
            }
            if ( ie.Optionalharq_Preamble_Mode != null )
            {
                    formatData.BeginIE("harq-Preamble-Mode", ie.Optionalharq_Preamble_Mode.GetValueText());
                    ie.Optionalharq_Preamble_Mode.FormatIE(formatData, context);
                    formatData.EndIE();
            }
            string beaconPLEst_string;
            if (ie.OptionalbeaconPLEst != null)
            {
                beaconPLEst_string = string.Empty;
                beaconPLEst_string = string.Format("{0}", Tables.BEACON_PL_EstTable.Lookup(ie.OptionalbeaconPLEst.Value));
                formatData.AddField("beaconPLEst", beaconPLEst_string);
            }
            if ( ie.OptionalpostVerificationPeriod != null )
            {
                    formatData.BeginIE("postVerificationPeriod: true", ie.OptionalpostVerificationPeriod.GetValueText());
                    ie.OptionalpostVerificationPeriod.FormatIE(formatData, context);
                    formatData.EndIE();
            }
            if ( ie.Optionaldhs_sync != null )
            {
                    formatData.BeginIE("dhs-sync", ie.Optionaldhs_sync.GetValueText());
                    ie.Optionaldhs_sync.FormatIE(formatData, context);
                    formatData.EndIE();
            }
            string timingMaintainedSynchInd_string;
            if (ie.OptionaltimingMaintainedSynchInd != null)
            {
                timingMaintainedSynchInd_string = string.Empty;
                timingMaintainedSynchInd_string = string.Format("{0}", Tables.TimingMaintainedSynchIndTable.Lookup(ie.OptionaltimingMaintainedSynchInd.Value));
                formatData.AddField("timingMaintainedSynchInd", timingMaintainedSynchInd_string);
            }
            string mbms_PL_ServiceRestrictInfo_string;
            if (ie.Optionalmbms_PL_ServiceRestrictInfo != null)
            {
                mbms_PL_ServiceRestrictInfo_string = string.Empty;
                mbms_PL_ServiceRestrictInfo_string = string.Format("{0}", Tables.MBMS_PL_ServiceRestrictInfo_r6Table.Lookup(ie.Optionalmbms_PL_ServiceRestrictInfo.Value));
                formatData.AddField("mbms-PL-ServiceRestrictInfo", mbms_PL_ServiceRestrictInfo_string);
            }
        }
        #endregion
        #region IE Value text function
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeRadioBearerReconfiguration_v690ext_IEs ie)
        {            
            return string.Empty;
        }
        #endregion
        #region IE Name function
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeRadioBearerReconfiguration_v690ext_IEs ie)
        {
            return "RadioBearerReconfiguration_v690ext_IEs";
        }
        #endregion
    }
}
