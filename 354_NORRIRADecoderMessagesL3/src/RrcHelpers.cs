namespace NORRIRA.Decoder.Messages.L3.RrcExtensions
{
    using System;
    using System.Collections.Generic;
    using NORRIRA.Business;

    /// <summary>
    /// The spreading factor that an RRC spreading factor value (sf4 ... sf256, and sf512 in SF512-AndPilot) names.
    /// </summary>
    internal static class SpreadingFactorHelper
    {
        internal static short MapSfIndicator(this SpreadingFactor spreadingFactor)
        {
            return (short)(4 << (int)spreadingFactor);
        }
    }

    /// <summary>
    /// The U-RNTI (3GPP TS 25.331, 10.3.3.47) as one number: the SRNC identity in the upper 12 bits, the S-RNTI in the lower 20.
    /// </summary>
    internal static class UrntiHelper
    {
        internal static uint CalculateUrntiValue(IeU_RNTI urnti)
        {
            return ((uint)urnti.srnc_Identity.SRNC_Identity << 20) | urnti.s_RNTI.S_RNTI;
        }
    }

    /// <summary>
    /// Values of the BOOLEAN serving HS-DSCH radio link indicator.
    /// </summary>
    internal static class ServingHSDSCH_RL_indicator_enum
    {
        internal const byte FALSE = 0;
    }

    /// <summary>
    /// Builds the list of high speed scrambling codes, each paired with its ConfigurationType: the serving HS-DSCH radio link's
    /// code from the downlink information per radio link list, then those of the FDD secondary cell info of any version.
    /// Absent parts add nothing; the list is never null.
    /// </summary>
    internal static class HighSpeedScramblingCodeHelper
    {
        internal static IReadOnlyList<Tuple<ConfigurationType, ScramblingCode>> BuildHighSpeedScramblingCodeList(this IeDL_InformationPerRL_List_r5 list, object secondaryCellInfo = null)
        {
            return Build(list == null ? null : list.GetHighSpeedScramblingCode(), secondaryCellInfo);
        }

        internal static IReadOnlyList<Tuple<ConfigurationType, ScramblingCode>> BuildHighSpeedScramblingCodeList(this IeDL_InformationPerRL_List_r6 list, object secondaryCellInfo = null)
        {
            return Build(list == null ? null : list.GetHighSpeedScramblingCode(), secondaryCellInfo);
        }

        internal static IReadOnlyList<Tuple<ConfigurationType, ScramblingCode>> BuildHighSpeedScramblingCodeList(this IeDL_InformationPerRL_List_r7 list, object secondaryCellInfo = null)
        {
            return Build(list == null ? null : list.GetHighSpeedScramblingCode(), secondaryCellInfo);
        }

        internal static IReadOnlyList<Tuple<ConfigurationType, ScramblingCode>> BuildHighSpeedScramblingCodeList(this IeDL_InformationPerRL_List_r8 list, object secondaryCellInfo = null)
        {
            return Build(list == null ? null : list.GetHighSpeedScramblingCode(), secondaryCellInfo);
        }

        internal static IReadOnlyList<Tuple<ConfigurationType, ScramblingCode>> BuildHighSpeedScramblingCodeList(this IeDL_InformationPerRL_List_r11 list, object secondaryCellInfo = null)
        {
            return Build(list == null ? null : list.GetHighSpeedScramblingCode(), secondaryCellInfo);
        }

        private static IReadOnlyList<Tuple<ConfigurationType, ScramblingCode>> Build(ScramblingCode servingCode, object secondaryCellInfo)
        {
            var list = new List<Tuple<ConfigurationType, ScramblingCode>>();
            if (servingCode != null && servingCode.IsValid)
            {
                list.Add(Tuple.Create(ConfigurationType.New, servingCode));
            }
            if (secondaryCellInfo is IeDL_SecondaryCellInfoFDD)
            {
                list.AddRange(((IeDL_SecondaryCellInfoFDD)secondaryCellInfo).GetHighSpeedScramblingCodes());
            }
            else if (secondaryCellInfo is IeDL_SecondaryCellInfoFDD_r9)
            {
                list.AddRange(((IeDL_SecondaryCellInfoFDD_r9)secondaryCellInfo).GetHighSpeedScramblingCodes());
            }
            else if (secondaryCellInfo is IeDL_SecondaryCellInfoFDD_r10)
            {
                list.AddRange(((IeDL_SecondaryCellInfoFDD_r10)secondaryCellInfo).GetHighSpeedScramblingCodes());
            }
            else if (secondaryCellInfo is IeDL_SecondaryCellInfoFDD_r11)
            {
                list.AddRange(((IeDL_SecondaryCellInfoFDD_r11)secondaryCellInfo).GetHighSpeedScramblingCodes());
            }
            return list;
        }
    }
}

namespace NORRIRA.Decoder.Messages.L3
{
    /// <summary>
    /// Identifiers (IEI) of the GAN information elements (3GPP TS 44.318, 11.2), as the GAN messages of this part test for them.
    /// The values the other GAN decoders of this part give the same elements are kept.
    /// </summary>
    public enum IEIdentity : uint
    {
        MobileIdentity = 1,
        GANReleaseIndicator = 2,
        APRadioIdentity = 3,
        GERANCellId = 4,
        GalAIGSMMap = 5,
        GERANUTRANcoverageIndication = 6,
        DefaultGanCsegwIpAddress = 9,
        DefaultGanCsegwFqdn = 10,
        RedirectionCounter = 11,
        GANCCellDescription = 13,
        GANControlChannelDescription = 14,
        GeranCellIdList = 15,
        GanBand = 19,
        GURRRejectCause = 21,
        TU3906Timer = 22,
        TU3910Timer = 23,
        TU3920Timer = 37,
        GapsrActivationTCStatus = 39,
        GalAIGPRSAC = 41,
        TU4001Timer = 43,
        LocationStatus = 44,
        TU4003Timer = 60,
        GANServiceZoneInformation = 62,
        UTraNCellIdList = 66,
        BroadcastContainer = 72,
        TreeGCellId = 73,
        DefaultGanCIpAddress = 97,
        DefaultGanCFqdn = 98,
        TunnlAdr = 99,
        UDPPortId = 100,
        GeranreceivedSignalLevelList = 106,
        utranreceivedSignalLevelList = 107,
        PSHandoverToGeranCommand = 108,
        PSHandovertoGERANPSI = 109,
        PSHandovertoGERANSI = 110,
        PSHandovertoUTRANcommand = 111,
        HandoverToGanCommand = 112,
    }
}
