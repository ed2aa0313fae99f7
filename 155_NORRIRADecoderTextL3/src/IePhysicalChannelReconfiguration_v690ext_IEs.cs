using System;
using System.Linq;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Text.SharedUtility.Tables;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.Decoder.Text.L3;

namespace NORRIRA.Decoder.Text.L3
{
    using NORRIRA.Decoder.Messages.SharedUtility;
    using NORRIRA.Decoder.Text.L3.Tables;
    using NORRIRA.Decoder.Text.SharedUtility;
    using IeDummyIE = NORRIRA.Decoder.Text.SharedUtility.IeDummyIE;

    [System.CodeDom.Compiler.GeneratedCode("EMPSL","2.0 (C#.NET)")]
    public static class IePhysicalChannelReconfiguration_v690ext_IEs
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IePhysicalChannelReconfiguration_v690ext_IEs ie, FormatData formatData, TextDecoderContext context)
        {
            {
                System.Nullable<NORRIRA.Decoder.Messages.L3.DelayRestrictionFlag> temp;
                temp = ie.OptionaldelayRestrictionFlag;
                if (temp.HasValue)
                {
                    string val;
                    val = string.Empty;
                    val = string.Format("{0}", DelayRestrictionFlagTable.Lookup(ie.OptionaldelayRestrictionFlag.Value));

                    formatData.AddField("delayRestrictionFlag", val);
                }
            }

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

            {
                System.Nullable<NORRIRA.Decoder.Messages.L3.BEACON_PL_Est> temp;
                temp = ie.OptionalbeaconPLEst;
                if (temp.HasValue)
                {
                    string val;
                    val = string.Empty;
                    val = string.Format("{0}", BEACON_PL_EstTable.Lookup(ie.OptionalbeaconPLEst.Value));

                    formatData.AddField("beaconPLEst", val);
                }
            }
 
            if (ie.OptionalpostVerificationPeriod != null) 
            {
                formatData.BeginIE("postVerificationPeriod: true", IeDummyIE.GetValueText(ie.OptionalpostVerificationPeriod));
                IeDummyIE.FormatIE(ie.OptionalpostVerificationPeriod, formatData, context);

                formatData.EndIE();
            }

            if (ie.Optionaldhs_sync != null) 
            {
                formatData.BeginIE("dhs-sync", IeDHS_Sync.GetValueText(ie.Optionaldhs_sync));
                IeDHS_Sync.FormatIE(ie.Optionaldhs_sync, formatData, context);

                formatData.EndIE();
            }

            {
                System.Nullable<NORRIRA.Decoder.Messages.L3.TimingMaintainedSynchInd> temp;
                temp = ie.OptionaltimingMaintainedSynchInd;
                if (temp.HasValue)
                {
                    string val;
                    val = string.Empty;
                    val = string.Format("{0}", TimingMaintainedSynchIndTable.Lookup(ie.OptionaltimingMaintainedSynchInd.Value));

                    formatData.AddField("timingMaintainedSynchInd", val);
                }
            }

            {
                System.Nullable<NORRIRA.Decoder.Messages.L3.MBMS_PL_ServiceRestrictInfo_r6> temp;
                temp = ie.Optionalmbms_PL_ServiceRestrictInfo;
                if (temp.HasValue)
                {
                    string val;
                    val = string.Empty;
                    val = string.Format("{0}", MBMS_PL_ServiceRestrictInfo_r6Table.Lookup(ie.Optionalmbms_PL_ServiceRestrictInfo.Value));

                    formatData.AddField("mbms-PL-ServiceRestrictInfo", val);
                }
            }

        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IePhysicalChannelReconfiguration_v690ext_IEs ie)
        {
            return string.Empty;

        }

       public static string GetName(this NORRIRA.Decoder.Messages.L3.IePhysicalChannelReconfiguration_v690ext_IEs ie)
       { 
            return @"PhysicalChannelReconfiguration_v690ext_IEs";
       }
    }
}
