using System.CodeDom.Compiler;
using ASN1 = NORRIRA.Decoder.Messages.L3;
using ASN1Shared = NORRIRA.Decoder.Messages.SharedUtility;
using ASN1Text = NORRIRA.Decoder.Text.L3;
using NORRIRA.Decoder.Framework.Text;

namespace NORRIRA.Decoder.Text.L3
{

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeCellUpdateConfirm_v690ext_IEs
    {
        public  static void FormatIE(this ASN1.IeCellUpdateConfirm_v690ext_IEs ie, FormatData formatData, TextDecoderContext context)
        {
            if (ie.Optionalprimary_plmn_Identity != null)
            {
                formatData.BeginIE("primary-plmn-Identity", ASN1Text.IePLMN_Identity.GetValueText(ie.Optionalprimary_plmn_Identity));
                    ASN1Text.IePLMN_Identity.FormatIE(ie.Optionalprimary_plmn_Identity, formatData, context);
                formatData.EndIE();
            }
            if (ie.Optionalharq_Preamble_Mode != null)
            {
                formatData.BeginIE("harq-Preamble-Mode", ASN1Text.IeHARQ_Preamble_Mode.GetValueText(ie.Optionalharq_Preamble_Mode));
                    ASN1Text.IeHARQ_Preamble_Mode.FormatIE(ie.Optionalharq_Preamble_Mode, formatData, context);
                formatData.EndIE();
            }
            string temp;
            temp = string.Empty;
            if (ie.OptionalbeaconPLEst.HasValue)
            {
                temp = string.Format(@"{0}", Tables.BEACON_PL_EstTable.Lookup(ie.OptionalbeaconPLEst.Value));
                formatData.AddField("beaconPLEst", temp);
            }
            if (ie.OptionalpostVerificationPeriod != null)
            {
                formatData.BeginIE("postVerificationPeriod: true", NORRIRA.Decoder.Text.SharedUtility.IeDummyIE.GetValueText(ie.OptionalpostVerificationPeriod));
                    NORRIRA.Decoder.Text.SharedUtility.IeDummyIE.FormatIE(ie.OptionalpostVerificationPeriod, formatData, context);
                formatData.EndIE();
            }
            if (ie.Optionaldhs_sync != null)
            {
                formatData.BeginIE("dhs-sync", ASN1Text.IeDHS_Sync.GetValueText(ie.Optionaldhs_sync));
                    ASN1Text.IeDHS_Sync.FormatIE(ie.Optionaldhs_sync, formatData, context);
                formatData.EndIE();
            }
            string temp_1;
            temp_1 = string.Empty;
            if (ie.Optionalmbms_PL_ServiceRestrictInfo.HasValue)
            {
                temp_1 = string.Format(@"{0}", Tables.MBMS_PL_ServiceRestrictInfo_r6Table.Lookup(ie.Optionalmbms_PL_ServiceRestrictInfo.Value));
                formatData.AddField("mbms-PL-ServiceRestrictInfo", temp_1);
            }
        }

        public static string GetValueText(this ASN1.IeCellUpdateConfirm_v690ext_IEs ie)
        {
            return string.Empty;
        }

        public static string GetName(this ASN1.IeCellUpdateConfirm_v690ext_IEs ie)
        {
            return @"CellUpdateConfirm_v690ext_IEs";
        }
    }
}
