using System;
using System.CodeDom.Compiler;
using DM = NORRIRA.Decoder.Messages;
using DMCommon = NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.IdentityRepository;
using static NORRIRA.IdentityRepository.Ns2;
using TF = NORRIRA.Decoder.Framework.Text;
using static NORRIRA.Decoder.Text.SharedUtility.IeAsn1PerUnknownExtensionAddition;
using T = NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Text.SharedUtility;
using L3 = NORRIRA.Decoder.Messages.L3;
using L3Eps = NORRIRA.Decoder.Messages.L3Eps;
using Tables = NORRIRA.Decoder.Text.L3.Tables;
using NORRIRA.Decoder.Text.L3;
using NORRIRA.Decoder.Text.L3Eps.Tables;

namespace NORRIRA.Decoder.Text.L3Eps
{

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeCellInfoGERAN_r9
    {
        public static void FormatIE(this DM.L3Eps.IeCellInfoGERAN_r9 ie, T.FormatData formatData, TextDecoderContext context)
        {
            formatData.BeginIE(ns2.DecodeString(0xdebe, 625), IePhysCellIdGERAN.GetValueText(ie.physCellId_r9));
            IePhysCellIdGERAN.FormatIE(ie.physCellId_r9, formatData, context);
            formatData.EndIE();
            formatData.BeginIE(ns2.DecodeString(0xe830, 745), IeCarrierFreqGERAN.GetValueText(ie.carrierFreq_r9));
            IeCarrierFreqGERAN.FormatIE(ie.carrierFreq_r9, formatData, context);
            formatData.EndIE();
            formatData.BeginIE(ns2.DecodeString(0x85d4, 2011), IeSystemInfoListGERAN.GetValueText(ie.systemInformation_r9));
            IeSystemInfoListGERAN.FormatIE(ie.systemInformation_r9, formatData, context);
            formatData.EndIE();
        }
        public static string GetValueText(this DM.L3Eps.IeCellInfoGERAN_r9 ie)
        {
            return string.Empty;
        }
        public static String GetName(this DM.L3Eps.IeCellInfoGERAN_r9 ie)
        {
            return ns2.DecodeString(0x0, 74);
        }
    }
}
