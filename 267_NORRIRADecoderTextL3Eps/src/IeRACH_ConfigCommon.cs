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
    public static class IeRACH_ConfigCommon
    {
        public static void FormatIE(this DM.L3Eps.IeRACH_ConfigCommon ie, T.FormatData formatData, TextDecoderContext context)
        {
           String numberOfRA_PreamblesString=String.Empty;
           
           if (ie.numberOfRA_Preambles.Equals(0x0))
           {
            numberOfRA_PreamblesString = ns2.DecodeString(0xbd68, 759);
           }
           else if (ie.numberOfRA_Preambles.Equals(0x1))
           {
            numberOfRA_PreamblesString = ns2.DecodeString(0xbd71, 755);
           }
           else if (ie.numberOfRA_Preambles.Equals(0x2))
           {
            numberOfRA_PreamblesString = ns2.DecodeString(0xbd7a, 169);
           }
           else if (ie.numberOfRA_Preambles.Equals(0x3))
           {
            numberOfRA_PreamblesString = ns2.DecodeString(0xbd83, 312);
           }
           else if (ie.numberOfRA_Preambles.Equals(0x4))
           {
            numberOfRA_PreamblesString = ns2.DecodeString(0xbd8b, 226);
           }
           else if (ie.numberOfRA_Preambles.Equals(0x5))
           {
            numberOfRA_PreamblesString = ns2.DecodeString(0xbd92, 1980);
           }
           else if (ie.numberOfRA_Preambles.Equals(0x6))
           {
            numberOfRA_PreamblesString = ns2.DecodeString(0xbd99, 1072);
           }
           else if (ie.numberOfRA_Preambles.Equals(0x7))
           {
            numberOfRA_PreamblesString = ns2.DecodeString(0xbda0, 1731);
           }
           else if (ie.numberOfRA_Preambles.Equals(0x8))
           {
            numberOfRA_PreamblesString = ns2.DecodeString(0xbda5, 1011);
           }
           else if (ie.numberOfRA_Preambles.Equals(0x9))
           {
            numberOfRA_PreamblesString = ns2.DecodeString(0xbdaa, 1705);
           }
           else if (ie.numberOfRA_Preambles.Equals(0xa))
           {
            numberOfRA_PreamblesString = ns2.DecodeString(0xbdaf, 1837);
           }
           else if (ie.numberOfRA_Preambles.Equals(0xb))
           {
            numberOfRA_PreamblesString = ns2.DecodeString(0xbdb5, 1054);
           }
           else if (ie.numberOfRA_Preambles.Equals(0xc))
           {
            numberOfRA_PreamblesString = ns2.DecodeString(0xbdbb, 2002);
           }
           else if (ie.numberOfRA_Preambles.Equals(0xd))
           {
            numberOfRA_PreamblesString = ns2.DecodeString(0xbdc1, 1111);
           }
           else if (ie.numberOfRA_Preambles.Equals(0xe))
           {
            numberOfRA_PreamblesString = ns2.DecodeString(0xbdc6, 373);
           }
           else if (ie.numberOfRA_Preambles.Equals(0xf))
           {
            numberOfRA_PreamblesString = ns2.DecodeString(0xbdcb, 1111);
           }
           else
           {
            numberOfRA_PreamblesString = ns2.DecodeString("", 30697);
           }
           formatData.AddField(ns2.DecodeString(0xbddf, 416), numberOfRA_PreamblesString);
           
           if (ie.OptionalpreamblesGroupAConfig != null)
           {
                String sizeOfRA_PreamblesGroupAString=String.Empty;
                
                if (ie.OptionalpreamblesGroupAConfig.sizeOfRA_PreamblesGroupA.Equals(0x0))
                {
                 sizeOfRA_PreamblesGroupAString = ns2.DecodeString(0xe87c, 759);
                }
                else if (ie.OptionalpreamblesGroupAConfig.sizeOfRA_PreamblesGroupA.Equals(0x1))
                {
                 sizeOfRA_PreamblesGroupAString = ns2.DecodeString(0xe885, 755);
                }
                else if (ie.OptionalpreamblesGroupAConfig.sizeOfRA_PreamblesGroupA.Equals(0x2))
                {
                 sizeOfRA_PreamblesGroupAString = ns2.DecodeString(0xe88e, 169);
                }
                else if (ie.OptionalpreamblesGroupAConfig.sizeOfRA_PreamblesGroupA.Equals(0x3))
                {
                 sizeOfRA_PreamblesGroupAString = ns2.DecodeString(0xe897, 312);
                }
                else if (ie.OptionalpreamblesGroupAConfig.sizeOfRA_PreamblesGroupA.Equals(0x4))
                {
                 sizeOfRA_PreamblesGroupAString = ns2.DecodeString(0xe89f, 226);
                }
                else if (ie.OptionalpreamblesGroupAConfig.sizeOfRA_PreamblesGroupA.Equals(0x5))
                {
                 sizeOfRA_PreamblesGroupAString = ns2.DecodeString(0xe8a6, 2025);
                }
                else if (ie.OptionalpreamblesGroupAConfig.sizeOfRA_PreamblesGroupA.Equals(0x6))
                {
                 sizeOfRA_PreamblesGroupAString = ns2.DecodeString(0xe8ad, 807);
                }
                else if (ie.OptionalpreamblesGroupAConfig.sizeOfRA_PreamblesGroupA.Equals(0x7))
                {
                 sizeOfRA_PreamblesGroupAString = ns2.DecodeString(0xe8b4, 1731);
                }
                else if (ie.OptionalpreamblesGroupAConfig.sizeOfRA_PreamblesGroupA.Equals(0x8))
                {
                 sizeOfRA_PreamblesGroupAString = ns2.DecodeString(0xe8b9, 1769);
                }
                else if (ie.OptionalpreamblesGroupAConfig.sizeOfRA_PreamblesGroupA.Equals(0x9))
                {
                 sizeOfRA_PreamblesGroupAString = ns2.DecodeString(0xe8be, 1705);
                }
                else if (ie.OptionalpreamblesGroupAConfig.sizeOfRA_PreamblesGroupA.Equals(0xa))
                {
                 sizeOfRA_PreamblesGroupAString = ns2.DecodeString(0xe8c3, 961);
                }
                else if (ie.OptionalpreamblesGroupAConfig.sizeOfRA_PreamblesGroupA.Equals(0xb))
                {
                 sizeOfRA_PreamblesGroupAString = ns2.DecodeString(0xe8c9, 2005);
                }
                else if (ie.OptionalpreamblesGroupAConfig.sizeOfRA_PreamblesGroupA.Equals(0xc))
                {
                 sizeOfRA_PreamblesGroupAString = ns2.DecodeString(0xe8ce, 2002);
                }
                else if (ie.OptionalpreamblesGroupAConfig.sizeOfRA_PreamblesGroupA.Equals(0xd))
                {
                 sizeOfRA_PreamblesGroupAString = ns2.DecodeString(0xe8d4, 1111);
                }
                else if (ie.OptionalpreamblesGroupAConfig.sizeOfRA_PreamblesGroupA.Equals(0xe))
                {
                 sizeOfRA_PreamblesGroupAString = ns2.DecodeString(0xe8d9, 373);
                }
                else
                {
                 sizeOfRA_PreamblesGroupAString = ns2.DecodeString("", 30697);
                }
                formatData.AddField(ns2.DecodeString(0xe8ef, 289), sizeOfRA_PreamblesGroupAString);
                
                String messageSizeGroupAString=String.Empty;
                
                if (ie.OptionalpreamblesGroupAConfig.messageSizeGroupA.Equals(0x0))
                {
                 messageSizeGroupAString = ns2.DecodeString(0xe8f0, 2023);
                }
                else if (ie.OptionalpreamblesGroupAConfig.messageSizeGroupA.Equals(0x1))
                {
                 messageSizeGroupAString = ns2.DecodeString(0xe8f3, 260);
                }
                else if (ie.OptionalpreamblesGroupAConfig.messageSizeGroupA.Equals(0x2))
                {
                 messageSizeGroupAString = ns2.DecodeString(0xe8f6, 389);
                }
                else if (ie.OptionalpreamblesGroupAConfig.messageSizeGroupA.Equals(0x3))
                {
                 messageSizeGroupAString = ns2.DecodeString(0xe8f9, 97);
                }
                else
                {
                 messageSizeGroupAString = ns2.DecodeString("", 30697);
                }
                formatData.AddField(ns2.DecodeString(0xe8fa, 75), messageSizeGroupAString);
                
                String messagePowerOffsetGroupBString=String.Empty;
                
                if (ie.OptionalpreamblesGroupAConfig.messagePowerOffsetGroupB.Equals(0x0))
                {
                 messagePowerOffsetGroupBString = ns2.DecodeString(0xe8ff, 184);
                }
                else if (ie.OptionalpreamblesGroupAConfig.messagePowerOffsetGroupB.Equals(0x1))
                {
                 messagePowerOffsetGroupBString = ns2.DecodeString(0xe902, 1732);
                }
                else if (ie.OptionalpreamblesGroupAConfig.messagePowerOffsetGroupB.Equals(0x2))
                {
                 messagePowerOffsetGroupBString = ns2.DecodeString(0xe907, 1715);
                }
                else if (ie.OptionalpreamblesGroupAConfig.messagePowerOffsetGroupB.Equals(0x3))
                {
                 messagePowerOffsetGroupBString = ns2.DecodeString(0xe90c, 1943);
                }
                else if (ie.OptionalpreamblesGroupAConfig.messagePowerOffsetGroupB.Equals(0x4))
                {
                 messagePowerOffsetGroupBString = ns2.DecodeString(0xe911, 1078);
                }
                else if (ie.OptionalpreamblesGroupAConfig.messagePowerOffsetGroupB.Equals(0x5))
                {
                 messagePowerOffsetGroupBString = ns2.DecodeString(0xe916, 2007);
                }
                else if (ie.OptionalpreamblesGroupAConfig.messagePowerOffsetGroupB.Equals(0x6))
                {
                 messagePowerOffsetGroupBString = ns2.DecodeString(0xe91b, 1170);
                }
                else if (ie.OptionalpreamblesGroupAConfig.messagePowerOffsetGroupB.Equals(0x7))
                {
                 messagePowerOffsetGroupBString = ns2.DecodeString(0xe920, 1171);
                }
                else
                {
                 messagePowerOffsetGroupBString = ns2.DecodeString("", 30697);
                }
                formatData.AddField(ns2.DecodeString(0xe925, 315), messagePowerOffsetGroupBString);
                
                if (ie.OptionalpreamblesGroupAConfig.OptionalExtension2 != null)
                {
                 NORRIRA.Decoder.Text.SharedUtility.IeAsn1PerUnknownExtensionAddition.FormatIE(ie.OptionalpreamblesGroupAConfig.OptionalExtension2.UnknownExtensionAddition, formatData, context);
                }
           }
           
           formatData.BeginIE(ns2.DecodeString("", 31821), IePowerRampingParameters.GetValueText(ie.powerRampingParameters));
           IePowerRampingParameters.FormatIE(ie.powerRampingParameters, formatData, context);
           formatData.EndIE();
           
           formatData.AddField(ns2.DecodeString(0xbebf, 805), string.Format(ns2.DecodeString(0xbec4, 551), PreambleTransMaxTable.Lookup(ie.preambleTransMax)));
           
          String ra_ResponseWindowSizeString=String.Empty;
           
           if (ie.ra_ResponseWindowSize.Equals(0x0))
           {
            ra_ResponseWindowSizeString = ns2.DecodeString(0xbee5, 28);
           }
           else if (ie.ra_ResponseWindowSize.Equals(0x1))
           {
            ra_ResponseWindowSizeString = ns2.DecodeString(0xbee8, 1373);
           }
           else if (ie.ra_ResponseWindowSize.Equals(0x2))
           {
            ra_ResponseWindowSizeString = ns2.DecodeString(0xbeec, 1384);
           }
           else if (ie.ra_ResponseWindowSize.Equals(0x3))
           {
            ra_ResponseWindowSizeString = ns2.DecodeString(0xbef0, 1018);
           }
           else if (ie.ra_ResponseWindowSize.Equals(0x4))
           {
            ra_ResponseWindowSizeString = ns2.DecodeString(0xbef3, 1385);
           }
           else if (ie.ra_ResponseWindowSize.Equals(0x5))
           {
            ra_ResponseWindowSizeString = ns2.DecodeString(0xbef7, 1793);
           }
           else if (ie.ra_ResponseWindowSize.Equals(0x6))
           {
            ra_ResponseWindowSizeString = ns2.DecodeString(0xbefb, 1006);
           }
           else if (ie.ra_ResponseWindowSize.Equals(0x7))
           {
            ra_ResponseWindowSizeString = ns2.DecodeString(0xbeff, 1469);
           }
           else
           {
            ra_ResponseWindowSizeString = ns2.DecodeString("", 30697);
           }
           formatData.AddField(ns2.DecodeString(0xbf03, 1379), ra_ResponseWindowSizeString);
           
          String mac_ContentionResolutionTimerString=String.Empty;
           
           if (ie.mac_ContentionResolutionTimer.Equals(0x0))
           {
            mac_ContentionResolutionTimerString = ns2.DecodeString(0xbf0d, 1381);
           }
           else if (ie.mac_ContentionResolutionTimer.Equals(0x1))
           {
            mac_ContentionResolutionTimerString = ns2.DecodeString(0xbf11, 1897);
           }
           else if (ie.mac_ContentionResolutionTimer.Equals(0x2))
           {
            mac_ContentionResolutionTimerString = ns2.DecodeString(0xbf16, 391);
           }
           else if (ie.mac_ContentionResolutionTimer.Equals(0x3))
           {
            mac_ContentionResolutionTimerString = ns2.DecodeString(0xbf18, 1340);
           }
           else if (ie.mac_ContentionResolutionTimer.Equals(0x4))
           {
            mac_ContentionResolutionTimerString = ns2.DecodeString(0xbf1c, 1383);
           }
           else if (ie.mac_ContentionResolutionTimer.Equals(0x5))
           {
            mac_ContentionResolutionTimerString = ns2.DecodeString(0xbf20, 1897);
           }
           else if (ie.mac_ContentionResolutionTimer.Equals(0x6))
           {
            mac_ContentionResolutionTimerString = ns2.DecodeString(0xbf25, 1584);
           }
           else if (ie.mac_ContentionResolutionTimer.Equals(0x7))
           {
            mac_ContentionResolutionTimerString = ns2.DecodeString(0xbf29, 1383);
           }
           else
           {
            mac_ContentionResolutionTimerString = ns2.DecodeString("", 30697);
           }
           formatData.AddField(ns2.DecodeString(0xbf2d, 282), mac_ContentionResolutionTimerString);
           formatData.AddField(ns2.DecodeString(0xbf08, 1455), ie.maxHARQ_Msg3Tx);
           
           if (!ie.OptionalExtension.IsNullPointer())
           {
            NORRIRA.Decoder.Text.SharedUtility.IeAsn1PerUnknownExtensionAddition.FormatIE(ie.OptionalExtension.UnknownExtensionAddition, formatData, context);
           }
        }
        public static string GetValueText(this DM.L3Eps.IeRACH_ConfigCommon ie)
        {
            return string.Empty;
        }
        public static String GetName(this DM.L3Eps.IeRACH_ConfigCommon ie)
        {
            return ns2.DecodeString(0xbf3a, 113);
        }
    }
}
