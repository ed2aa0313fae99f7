/*
 * Reads single values out of a decoded r6 radio bearer release IE set, mirroring the r5 extensions
 * while following the r6 layout. Each method follows optional sub-structures, stops with null, an
 * empty list or Uarfcn.InvalidValue at the first missing level, and hands found values to shared
 * helpers. In r6 the uplink DPCH info sits directly on the IE, and the downlink DPCH common info
 * is nested one level deeper. E-DCH data is also recognised, both for the session type and for the
 * E-DCH TTI. The methods keep no state and can be called in any order.
 */
namespace NORRIRA.Decoder.Messages.L3.RrcExtensions {
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using NORRIRA.Business;

    internal static class ExtendsRrcIeRadioBearerReleaseR6 {
        internal static int? GetCrnti(this IeRadioBearerRelease_r6_IEs ie) {
            if (ie.Optionalnew_C_RNTI == null)
                return null;

            return ie.Optionalnew_C_RNTI.C_RNTI;
        }

        internal static int? GetHrnti(this IeRadioBearerRelease_r6_IEs ie) {
            if (ie.Optionalnew_H_RNTI == null)
                return null;

            return ie.Optionalnew_H_RNTI.H_RNTI;
        }

        /// <summary>
        /// The U-RNTI element goes whole to UrntiHelper, which yields a single unsigned value; an
        /// absent element gives null.
        /// </summary>
        internal static uint? GetUrnti(this IeRadioBearerRelease_r6_IEs ie) {
            if (ie.Optionalnew_U_RNTI == null)
                return null;

            return UrntiHelper.CalculateUrntiValue(ie.Optionalnew_U_RNTI);
        }

        /// <summary>
        /// Missing frequency info gives the Uarfcn.InvalidValue sentinel, not null, for both the
        /// downlink getter and the uplink getter below.
        /// </summary>
        internal static Uarfcn GetDownlinkUarfcn(this IeRadioBearerRelease_r6_IEs ie) {
            if (ie.OptionalfrequencyInfo == null)
                return Uarfcn.InvalidValue;

            return ie.OptionalfrequencyInfo.GetDownlinkUarfcn();
        }

        internal static Uarfcn GetUplinkUarfcn(this IeRadioBearerRelease_r6_IEs ie) {
            if (ie.OptionalfrequencyInfo == null)
                return Uarfcn.InvalidValue;

            return ie.OptionalfrequencyInfo.GetUplinkUarfcn();
        }

        /// <summary>
        /// Returns an empty list when the per-radio-link list is absent, so iteration needs no null
        /// check, whereas GetCellParameterId returns null in that case.
        /// </summary>
        internal static IReadOnlyList<byte> GetCellParameterIdList(this IeRadioBearerRelease_r6_IEs ie) {
            if (ie.Optionaldl_InformationPerRL_List == null)
                return new List<Byte>();

            return ie.Optionaldl_InformationPerRL_List.GetCellParameterIdList();
        }

        /// <summary>
        /// Gives null if the DL common info, its FDD part or the compressed mode info is missing.
        /// Otherwise it gives true when any gap pattern sequence has an activation CFN, and false
        /// when none has one or the list is empty.
        /// </summary>
        internal static bool? GetCompressedModeActive(this IeRadioBearerRelease_r6_IEs ie) {
            if ((ie.Optionaldl_CommonInformation != null)
                && (ie.Optionaldl_CommonInformation.Optionalfdd != null)
                && (ie.Optionaldl_CommonInformation.Optionalfdd.Optionaldpch_CompressedModeInfo != null))
                return ie.Optionaldl_CommonInformation.Optionalfdd.Optionaldpch_CompressedModeInfo.tgp_SequenceList._sequence_1
                    .Any(item => item.Optionalactivatetgcfn != null);
            else
                return null;
        }

        /// <summary>
        /// The per-radio-link list may be null here; it is forwarded unchecked to the helper.
        /// </summary>
        internal static IReadOnlyList<Tuple<ConfigurationType, ScramblingCode>> GetHighSpeedScramblingCodes(
                this IeRadioBearerRelease_r6_IEs ie) {
            return HighSpeedScramblingCodeHelper.BuildHighSpeedScramblingCodeList(
                ie.Optionaldl_InformationPerRL_List);
        }

        /// <summary>
        /// Follows the same absent-means-empty rule as GetCellParameterIdList.
        /// </summary>
        internal static IReadOnlyList<ScramblingCode> GetNewScramblingCodeSet(
                this IeRadioBearerRelease_r6_IEs ie) {
            if (ie.Optionaldl_InformationPerRL_List == null)
                return new List<ScramblingCode>();

            return ie.Optionaldl_InformationPerRL_List.GetScramblingCodeList();
        }

        /// <summary>
        /// The FDD part must also have its present branch set before the spreading factor is
        /// mapped; any missing level gives null.
        /// </summary>
        internal static Int16? GetSpreadingFactorUplink(this IeRadioBearerRelease_r6_IEs ie) {
            if (ie.Optionalul_DPCH_Info != null) {
                var optionalfdd = ie.Optionalul_DPCH_Info.Optionalfdd;
                if (optionalfdd != null && optionalfdd.Optionalpresent != null)
                    return SpreadingFactorHelper.MapSfIndicator(optionalfdd.Optionalpresent.spreadingFactor);
            }
            return null;
        }

        /// <summary>
        /// Goes through the extra dl_dpchInfoCommon wrapper that r6 adds. The second choice of
        /// spreadingFactorAndPilot is cast to SpreadingFactor so that the shared MapSfIndicator can
        /// be used, and any missing level gives null.
        /// </summary>
        internal static Int16? GetSpreadingFactorDownlink(this IeRadioBearerRelease_r6_IEs ie) {
            if (ie.Optionaldl_CommonInformation != null) {
                var dlDpchInfoCommon = ie.Optionaldl_CommonInformation.Optionaldl_dpchInfoCommon;
                if (dlDpchInfoCommon != null) {
                    var dlDpchInfoCommonR6 = dlDpchInfoCommon.Optionaldl_DPCH_InfoCommon;
                    if (dlDpchInfoCommonR6 != null && dlDpchInfoCommonR6.Optionalfdd != null)
                        return SpreadingFactorHelper.MapSfIndicator(
                            (SpreadingFactor)dlDpchInfoCommonR6.Optionalfdd.spreadingFactorAndPilot._choice_2);
                }
            }
            return null;
        }

        /// <summary>
        /// Because this is an extension call, a null ul_DPCH_Info is passed into
        /// GetUplinkScramblingCode instead of failing here.
        /// </summary>
        internal static int? GetScramblingCode(this IeRadioBearerRelease_r6_IEs ie) {
            return ie.Optionalul_DPCH_Info.GetUplinkScramblingCode();
        }

        internal static IReadOnlyDictionary<Byte, SByte> GetBlerTargetMap(this IeRadioBearerRelease_r6_IEs ie) {
            return BlerTargetMapHelper.PopulateBlerTargetMap(ie);
        }

        /// <summary>
        /// Reads only the FDD feedback branch and returns feedback_cycle as its raw numeric enum
        /// value; missing levels give null.
        /// </summary>
        internal static int? GetCqiFeedbackCycle(this IeRadioBearerRelease_r6_IEs ie) {
            if (ie.Optionaldl_HSPDSCH_Information != null) {
                var measFeedbackInfo = ie.Optionaldl_HSPDSCH_Information.Optionalmeasurement_feedback_Info;
                if (measFeedbackInfo != null && measFeedbackInfo.Optionalfdd != null)
                    return (int)measFeedbackInfo.Optionalfdd.feedback_cycle;
            }
            return null;
        }

        /// <summary>
        /// Same path as the feedback cycle, returning the repetition factor's inner value.
        /// </summary>
        internal static byte? GetCqiRepetitionFactor(this IeRadioBearerRelease_r6_IEs ie) {
            if (ie.Optionaldl_HSPDSCH_Information != null) {
                var measFeedbackInfo = ie.Optionaldl_HSPDSCH_Information.Optionalmeasurement_feedback_Info;
                if (measFeedbackInfo != null && measFeedbackInfo.Optionalfdd != null)
                    return measFeedbackInfo.Optionalfdd.cqi_RepetitionFactor.CQI_RepetitionFactor;
            }
            return null;
        }

        /// <summary>
        /// The order of checks matters: E-DCH info is tested first, so a message carrying both
        /// E-DCH and HS-PDSCH info reports Hspa. HS-PDSCH info alone gives Hsdpa, and neither gives
        /// null.
        /// </summary>
        internal static HspaSessionTypeValue? GetHsSessionType(this IeRadioBearerRelease_r6_IEs ie) {
            if (ie.Optionalul_EDCH_Information != null)
                return HspaSessionTypeValue.Hspa;

            if (ie.Optionaldl_HSPDSCH_Information != null)
                return HspaSessionTypeValue.Hsdpa;

            return null;
        }

        /// <summary>
        /// FDD codes take precedence over tdd128 codes. Missing info gives null, while an empty
        /// chosen sequence gives an empty list.
        /// </summary>
        internal static IReadOnlyList<byte> GetHsScchChannelizationCodes(this IeRadioBearerRelease_r6_IEs ie) {
            if (ie.Optionaldl_HSPDSCH_Information != null) {
                var hsScchInfo = ie.Optionaldl_HSPDSCH_Information.Optionalhs_scch_Info;
                if (hsScchInfo != null) {
                    if (hsScchInfo.Optionalfdd != null) {
                        return hsScchInfo.Optionalfdd._sequence_1
                            .Select(code => code.HS_SCCH_Codes)
                            .ToList();
                    } else if (hsScchInfo.Optionaltdd != null
                               && hsScchInfo.Optionaltdd.Optionaltdd128 != null) {
                        return hsScchInfo.Optionaltdd.Optionaltdd128._sequence_3
                            .Select(code => (byte)code.firstChannelisationCode)
                            .ToList();
                    }
                }
            }
            return null;
        }

        /// <summary>
        /// Collects HS-SICH channelisation codes from tdd128 entries, skipping entries that lack an
        /// HS-SICH configuration. An empty sequence gives null, but a list with no usable entries
        /// gives an empty list.
        /// </summary>
        internal static IReadOnlyList<byte> GetHsSichChannelizationCodes(this IeRadioBearerRelease_r6_IEs ie) {
            if (ie.Optionaldl_HSPDSCH_Information != null) {
                var hsScchInfo = ie.Optionaldl_HSPDSCH_Information.Optionalhs_scch_Info;
                if (hsScchInfo != null && hsScchInfo.Optionaltdd != null) {
                    var hsScchInfoTdd128 = hsScchInfo.Optionaltdd.Optionaltdd128;
                    if (hsScchInfoTdd128 != null && hsScchInfoTdd128._sequence_3.Any()) {
                        var list = new List<byte>();
                        foreach (var codes in hsScchInfoTdd128._sequence_3) {
                            if (codes.hs_sich_configuration != null)
                                list.Add((byte)codes.hs_sich_configuration.channelisationCode);
                        }
                        return list;
                    }
                }
            }
            return null;
        }

        /// <summary>
        /// One _choice_2 value per tdd128 entry, in entry order; null when the sequence is empty or
        /// a level is missing.
        /// </summary>
        internal static IReadOnlyList<byte> GetScchMidambleMode(this IeRadioBearerRelease_r6_IEs ie) {
            if (ie.Optionaldl_HSPDSCH_Information != null) {
                var hsScchInfo = ie.Optionaldl_HSPDSCH_Information.Optionalhs_scch_Info;
                if (hsScchInfo != null && hsScchInfo.Optionaltdd != null) {
                    var hsScchInfoTdd128 = hsScchInfo.Optionaltdd.Optionaltdd128;
                    if (hsScchInfoTdd128 != null && hsScchInfoTdd128._sequence_3.Any()) {
                        return hsScchInfoTdd128._sequence_3
                            .Select(item => item._choice_2)
                            .ToList();
                    }
                }
            }
            return null;
        }

        /// <summary>
        /// Returns false when any downlink transport channel carries HS-DSCH info and null
        /// otherwise; this method never yields true.
        /// </summary>
        internal static bool? GetMacRenbebexEnabled(this IeRadioBearerRelease_r6_IEs ie) {
            if (ie.Optionaldl_AddReconfTransChInfoList != null) {
                if (ie.Optionaldl_AddReconfTransChInfoList._sequence_1
                    .Any(item => item.Optionalhsdsch != null))
                    return false;
            }
            return null;
        }

        /// <summary>
        /// Every entry is visited, so a later entry with HARQ info overwrites an earlier one. For
        /// example, with HARQ info on entries 0 and 2, entry 2's count is returned.
        /// </summary>
        internal static int? GetNumberOfHarqProcesses(this IeRadioBearerRelease_r6_IEs ie) {
            int? harqProcesses = null;

            if (ie.Optionaldl_AddReconfTransChInfoList != null) {
                foreach (var item in ie.Optionaldl_AddReconfTransChInfoList._sequence_1) {
                    if (item.Optionalhsdsch != null && item.Optionalhsdsch.OptionalharqInfo != null)
                        harqProcesses = item.Optionalhsdsch.OptionalharqInfo.GetNumberOfHarqProcesses();
                }
            }
            return harqProcesses;
        }

        /// <summary>
        /// Walks the uplink transport channel list from the end and stops at the first E-DCH entry,
        /// so the last E-DCH entry decides. For example, with E-DCH entries at indices 0 and 2,
        /// only index 2 is converted. An absent list or one without E-DCH entries gives null.
        /// </summary>
        internal static byte? GetEdchTti(this IeRadioBearerRelease_r6_IEs ie) {
            if (ie.Optionalul_AddReconfTransChInfoList != null) {
                for (int iter = ie.Optionalul_AddReconfTransChInfoList._sequence_1.Count - 1; iter >= 0; iter--) {
                    var item = ie.Optionalul_AddReconfTransChInfoList._sequence_1[iter];
                    if (item.Optionale_dch != null)
                        return item.Optionale_dch.tti.ConvertEdchTtiToMilliseconds();
                }
            }
            return null;
        }

        /// <summary>
        /// Gives null when the per-radio-link list is absent and otherwise defers to the list's own
        /// single-value lookup.
        /// </summary>
        internal static byte? GetCellParameterId(this IeRadioBearerRelease_r6_IEs ie) {
            if (ie.Optionaldl_InformationPerRL_List == null)
                return null;

            return ie.Optionaldl_InformationPerRL_List.GetCellParameterId();
        }
    }
}
