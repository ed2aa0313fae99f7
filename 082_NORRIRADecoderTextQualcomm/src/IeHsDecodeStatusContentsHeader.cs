using System.CodeDom.Compiler;
using System.Linq;
using System.Text;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages;
using NORRIRA.Decoder.Messages.Qualcomm;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.Decoder.Text.Cdma;
using NORRIRA.Decoder.Text.Cdma.Tables;
using NORRIRA.Decoder.Text.Internal;
using NORRIRA.Decoder.Text.Internal.Tables;
using NORRIRA.Decoder.Text.L3;
using NORRIRA.Decoder.Text.L3.Tables;
using NORRIRA.Decoder.Text.L3Eps;
using NORRIRA.Decoder.Text.L3Eps.Tables;
using NORRIRA.Decoder.Text.Qualcomm.Tables;
using NORRIRA.Decoder.Text.SharedUtility;
using NORRIRA.Decoder.Text.SharedUtility.Tables;
using NORRIRA.Decoder.Text.Sip;

namespace NORRIRA.Decoder.Text.Qualcomm
{
    [GeneratedCode(@"EMPSL", "2.0 (C#.NET)")]
    public static class IeHsDecodeStatusContentsHeader
    {
        public static void FormatIE(this Messages.Qualcomm.IeHsDecodeStatusContentsHeader ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField("StartingGlobalSubFrameNumber", (object)ie.StartingGlobalSubFrameNumber);

            if(ie.OptionalRrcState != null){
                formatData.AddField("OptionalRrcState", string.Format("{0}({1})", ie.OptionalRrcState, HsDecodeStatusContentsHeaderRrcState2BitsTable.Lookup(ie.OptionalRrcState.Value)));
            }

            string strMacRenbebexEnabled = string.Format("{0}", ie.MacRenbebexEnabled);
            formatData.AddField("MacRenbebexEnabled", strMacRenbebexEnabled);

            string strMimoCQIReporting; if (ie.MimoCQIReporting != null) {
                strMimoCQIReporting = string.Format("{0}", ie.MimoCQIReporting);
            } else {
                strMimoCQIReporting = string.Empty;
            }
            formatData.AddField("MimoCQIReporting", strMimoCQIReporting);
            formatData.AddField("TBSTable", string.Format("{0}({1})", ie.TBSTable, TBSTableTable.Lookup(ie.TBSTable)));
            string str64QamConfigured; if (ie.SixtyFourQamConfigured != null) {
                str64QamConfigured = string.Format("{0}", ie.SixtyFourQamConfigured);
            } else {
                str64QamConfigured = string.Empty;
            }
            formatData.AddField("64QamConfigured", str64QamConfigured);
            formatData.AddField("MaxHARQProcesses", string.Format("{0}", (ie.MaxHARQProcesses+1)));
            string strDualCarrierEnabled; if (ie.DualCarrierEnabled != null) {
                strDualCarrierEnabled = string.Format("{0}", ie.DualCarrierEnabled);
            } else {
                strDualCarrierEnabled = string.Empty;
            }
            formatData.AddField("DualCarrierEnabled", strDualCarrierEnabled);
            if (ie.OptionalVersionAfter6 != null)
            {
                string str64QamConfiguredOnSecondaryCarrier; if (ie.OptionalVersionAfter6.SixtyFourQamConfiguredOnSecondaryCarrier != null) {
                    str64QamConfiguredOnSecondaryCarrier = string.Format("{0}", ie.OptionalVersionAfter6.SixtyFourQamConfiguredOnSecondaryCarrier);
                } else {
                    str64QamConfiguredOnSecondaryCarrier = string.Empty;
                }
                formatData.AddField("64QamConfiguredOnSecondaryCarrier", str64QamConfiguredOnSecondaryCarrier);
                formatData.AddField("TbsTableForSecondaryCarrier", string.Format("{0}({1})", ie.OptionalVersionAfter6.TbsTableForSecondaryCarrier, TBSTableTable.Lookup(ie.OptionalVersionAfter6.TbsTableForSecondaryCarrier)));
            }
            formatData.AddField("UeCategory", (object)ie.UeCategory);
        }

        public static string GetValueText(this Messages.Qualcomm.IeHsDecodeStatusContentsHeader ie)
        {
            return string.Empty;
        }

        public static string GetName(this Messages.Qualcomm.IeHsDecodeStatusContentsHeader ie)
        {
            return "HSDecodeStatusContentsHeader";
        }
    }
}
