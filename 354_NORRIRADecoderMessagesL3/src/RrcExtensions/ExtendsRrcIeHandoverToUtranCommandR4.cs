/*
 * Reads target-cell and radio parameters out of an r4 handover-to-UTRAN command element. Each
 * value depends on the optional complete specification. Without it, UARFCN and scrambling code
 * fall back to InvalidValue and the remaining methods return null. The core network domain is
 * resolved from the preconfiguration branch before the complete specification is consulted.
 * Decoding itself is left to other extension methods and to SpreadingFactorHelper.
 */
using System.Linq;
using NORRIRA.Business;

namespace NORRIRA.Decoder.Messages.L3.RrcExtensions
{
    internal static class ExtendsRrcIeHandoverToUtranCommandR4
    {
        internal static Uarfcn GetTargetDownlinkUarfcn(this IeHandoverToUTRANCommand_r4_IEs ie)
        {
            if (ie.Optionalcomplete != null)
            {
                var freqInfo = ie.Optionalcomplete.frequencyInfo;
                return freqInfo.GetDownlinkUarfcn();
            }
            return Uarfcn.InvalidValue;
        }

        internal static ScramblingCode GetTargetScramblingCode(this IeHandoverToUTRANCommand_r4_IEs ie)
        {
            if (ie.Optionalcomplete != null)
            {
                var scramblingCodes = ie.Optionalcomplete.dl_InformationPerRL_List.GetScramblingCodeList();
                // The target scrambling code is that of the first radio link. No links gives
                // InvalidValue.
                if (scramblingCodes.Any()) return scramblingCodes.First();
            }
            return ScramblingCode.InvalidValue;
        }

        internal static byte? GetTargetCellParameterId(this IeHandoverToUTRANCommand_r4_IEs ie)
        {
            if (ie.Optionalcomplete != null)
            {
                var cellParamIds = ie.Optionalcomplete.dl_InformationPerRL_List.GetCellParameterIdList();
                // Null, rather than a sentinel, signals that no cell parameter id was found.
                if (cellParamIds.Any()) return cellParamIds.First();
            }
            return null;
        }
        internal static CN_DomainIdentity? GetCoreNetworkDomain(this IeHandoverToUTRANCommand_r4_IEs ie)
        {
            // When the preconfiguration carries RAB info, its domain is returned without looking
            // further.
            if (ie.Optionalpreconfiguration != null && ie.Optionalpreconfiguration.Optionalrab_Info != null)
            {
                return ie.Optionalpreconfiguration.Optionalrab_Info.cn_DomainIdentity;
            }


            if (ie.Optionalcomplete != null && ie.Optionalcomplete.Optionalrab_InformationSetupList != null)
            {
                var rabInfo = ie.Optionalcomplete.Optionalrab_InformationSetupList._sequence_1;
                CN_DomainIdentity? result = null;
                // The first CS entry ends the scan. Without one, the last entry's domain is
                // returned. For example, a single non-CS entry returns that domain, and an empty
                // list returns null.
                foreach (var item in rabInfo)
                {
                    result = item.rab_Info.cn_DomainIdentity;
                    // If CS domain present, use it
                    if (result.Value == CN_DomainIdentity.cs_domain)
                    {
                        var res = new CN_DomainIdentity?(result.Value);
                        return res;
                    }
                }
                return result;
            }
            return null;
        }


        internal static short? GetSpreadingFactorDownlink(this IeHandoverToUTRANCommand_r4_IEs ie)
        {
            if (ie.Optionalcomplete != null)
            {
                return ie.Optionalcomplete.dl_CommonInformation.GetDownlinkSpreadingFactor();
            }
            return null;
        }

        internal static short? GetSpreadingFactorUplink(this IeHandoverToUTRANCommand_r4_IEs ie)
        {
            if (ie.Optionalcomplete != null)
            {
                var fdd = ie.Optionalcomplete.ul_DPCH_Info.Optionalfdd;
                // As in r3, the spreading factor lives directly on the FDD branch, so only that
                // branch is tested for null.
                if (fdd != null)
                {
                    return SpreadingFactorHelper.MapSfIndicator(fdd.spreadingFactor);
                }
            }
            return null;
        }
    }
}
