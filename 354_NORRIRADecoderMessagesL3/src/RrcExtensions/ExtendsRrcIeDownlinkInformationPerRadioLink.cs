/*
 * Extension methods that pull cell identifiers out of decoded downlink per-radio-link information
 * lists. There is one overload per list release type: base, r4, r5, r5bis, r6, r7, r8 and r11.
 * Every method walks the list's _sequence_1 entries in order and reads one of two branches,
 * skipping entries where that branch is absent. The fdd branch supplies the primary CPICH
 * scrambling code, and the nested tdd branch supplies the cell parameters ID. GetCellParameterId
 * is built on the GetCellParameterIdList of the same release, and the high-speed scrambling code
 * lookup exists only for r5, r6, r7, r8 and r11.
 */
namespace NORRIRA.Decoder.Messages.L3.RrcExtensions
{
    using NORRIRA.Business;

    internal static class ExtendsRrcIeDownlinkInformationPerRadioLink
    {
        /// <summary>
        /// Finds the first entry, in list order, that has an fdd branch and a
        /// servingHSDSCH_RL_indicator other than FALSE. Example: entries [tdd-only, fdd with FALSE,
        /// fdd non-FALSE with code 100, fdd non-FALSE with code 200] yield code 100, and the later
        /// match is never looked at.
        /// </summary>
        internal static ScramblingCode GetHighSpeedScramblingCode(this IeDL_InformationPerRL_List_r5 ie)
        {
            // ie must be non-null, since _sequence_1 is read with no guard.
            foreach (var item in ie._sequence_1)
            {
                // Optionalfdd is tested first so entries without an fdd branch are skipped rather
                // than dereferenced. The test is "not FALSE", so any other enum value counts as
                // serving.
                if (item.Optionalfdd != null &&
                    item.Optionalfdd.servingHSDSCH_RL_indicator != ServingHSDSCH_RL_indicator_enum.FALSE)
                {
                    // The decoded code is narrowed to short for ScramblingCode. The same false
                    // flag is passed by every ScramblingCode construction in this class.
                    return new ScramblingCode((short)item.Optionalfdd.primaryCPICH_Info.primaryScramblingCode.PrimaryScramblingCode, false);
                }
            }

            // Reached for an empty list, a list with only tdd entries, or one where every fdd
            // entry is FALSE. Callers therefore compare against InvalidValue, not null.
            return ScramblingCode.InvalidValue;
        }

        /// <summary>
        /// Same first-match rule as the r5 overload, applied to the r6 list type.
        /// </summary>
        internal static ScramblingCode GetHighSpeedScramblingCode(this IeDL_InformationPerRL_List_r6 ie)
        {
            foreach (var item in ie._sequence_1)
            {
                if (item.Optionalfdd != null &&
                    item.Optionalfdd.servingHSDSCH_RL_indicator != ServingHSDSCH_RL_indicator_enum.FALSE)
                {
                    return new ScramblingCode((short)item.Optionalfdd.primaryCPICH_Info.primaryScramblingCode.PrimaryScramblingCode, false);
                }
            }

            return ScramblingCode.InvalidValue;
        }

        /// <summary>
        /// Same first-match rule for r7; only the first serving entry is used, even if several are
        /// flagged.
        /// </summary>
        internal static ScramblingCode GetHighSpeedScramblingCode(this IeDL_InformationPerRL_List_r7 ie)
        {
            foreach (var item in ie._sequence_1)
            {
                if (item.Optionalfdd != null &&
                    item.Optionalfdd.servingHSDSCH_RL_indicator != ServingHSDSCH_RL_indicator_enum.FALSE)
                {
                    return new ScramblingCode((short)item.Optionalfdd.primaryCPICH_Info.primaryScramblingCode.PrimaryScramblingCode, false);
                }
            }

            return ScramblingCode.InvalidValue;
        }

        /// <summary>
        /// Same first-match rule for r8.
        /// </summary>
        internal static ScramblingCode GetHighSpeedScramblingCode(this IeDL_InformationPerRL_List_r8 ie)
        {
            foreach (var item in ie._sequence_1)
            {
                if (item.Optionalfdd != null &&
                    item.Optionalfdd.servingHSDSCH_RL_indicator != ServingHSDSCH_RL_indicator_enum.FALSE)
                {
                    return new ScramblingCode((short)item.Optionalfdd.primaryCPICH_Info.primaryScramblingCode.PrimaryScramblingCode, false);
                }
            }

            return ScramblingCode.InvalidValue;
        }

        /// <summary>
        /// Same first-match rule for r11, the last release with a high-speed lookup here.
        /// </summary>
        internal static ScramblingCode GetHighSpeedScramblingCode(this IeDL_InformationPerRL_List_r11 ie)
        {
            foreach (var item in ie._sequence_1)
            {
                if (item.Optionalfdd != null &&
                    item.Optionalfdd.servingHSDSCH_RL_indicator != ServingHSDSCH_RL_indicator_enum.FALSE)
                {
                    return new ScramblingCode((short)item.Optionalfdd.primaryCPICH_Info.primaryScramblingCode.PrimaryScramblingCode, false);
                }
            }

            return ScramblingCode.InvalidValue;
        }

        /// <summary>
        /// Returns the cell parameters ID only when the list yields exactly one. Zero IDs, as with
        /// an fdd-only list, give null. Several IDs also give null, for example 3 and 7 from two
        /// radio links, so no single ID is chosen from an ambiguous list.
        /// </summary>
        internal static byte? GetCellParameterId(this IeDL_InformationPerRL_List ie)
        {
            // For this unversioned type a null ie also ends in null, because the list builder
            // returns an empty list for it and Count 0 fails the check.
            var list = GetCellParameterIdList(ie);
            // Exactly one is required, not at least one, so the result never depends on entry
            // order.
            if (list.Count != 1)
            {
                return null;
            }

            return list[0];
        }

        /// <summary>
        /// Same exactly-one rule for r4. The r4 list builder reads _sequence_1 directly, so ie must
        /// be non-null here.
        /// </summary>
        internal static byte? GetCellParameterId(this IeDL_InformationPerRL_List_r4 ie)
        {
            var list = GetCellParameterIdList(ie);
            if (list.Count != 1)
            {
                return null;
            }

            return list[0];
        }

        /// <summary>
        /// Same exactly-one rule for r5; duplicates count separately, so two entries both carrying
        /// ID 3 still give null.
        /// </summary>
        internal static byte? GetCellParameterId(this IeDL_InformationPerRL_List_r5 ie)
        {
            var list = GetCellParameterIdList(ie);
            if (list.Count != 1)
            {
                return null;
            }

            return list[0];
        }

        /// <summary>
        /// Same exactly-one rule for r5bis.
        /// </summary>
        internal static byte? GetCellParameterId(this IeDL_InformationPerRL_List_r5bis ie)
        {
            var list = GetCellParameterIdList(ie);
            if (list.Count != 1)
            {
                return null;
            }

            return list[0];
        }

        internal static byte? GetCellParameterId(this IeDL_InformationPerRL_List_r6 ie)
        {
            var list = GetCellParameterIdList(ie);
            if (list.Count != 1)
            {
                return null;
            }

            return list[0];
        }

        internal static byte? GetCellParameterId(this IeDL_InformationPerRL_List_r7 ie)
        {
            var list = GetCellParameterIdList(ie);
            if (list.Count != 1)
            {
                return null;
            }

            return list[0];
        }

        internal static byte? GetCellParameterId(this IeDL_InformationPerRL_List_r8 ie)
        {
            var list = GetCellParameterIdList(ie);
            if (list.Count != 1)
            {
                return null;
            }

            return list[0];
        }

        /// <summary>
        /// Same exactly-one rule for r11.
        /// </summary>
        internal static byte? GetCellParameterId(this IeDL_InformationPerRL_List_r11 ie)
        {
            var list = GetCellParameterIdList(ie);
            if (list.Count != 1)
            {
                return null;
            }

            return list[0];
        }

        /// <summary>
        /// Collects the cell parameters ID of every entry whose tdd, inner tdd and cellParametersID
        /// are all present. IDs keep list order, and duplicates are kept.
        /// </summary>
        internal static System.Collections.Generic.IReadOnlyList<byte> GetCellParameterIdList(this IeDL_InformationPerRL_List ie)
        {
            System.Collections.Generic.List<byte> idList = new System.Collections.Generic.List<byte>();

            // Only this unversioned overload guards against a null ie, returning an empty list for
            // it. The release-specific overloads below read _sequence_1 directly.
            if (ie != null)
            {
                foreach (var item in ie._sequence_1)
                {
                    // Each optional level is checked before the next one is read. An entry missing
                    // either tdd level or the ID is skipped instead of throwing.
                    if (item.Optionaltdd != null && 
                        item.Optionaltdd.Optionaltdd != null &&
                        item.Optionaltdd.Optionaltdd.OptionalcellParametersID != null)
                    {
                        idList.Add(item.Optionaltdd.Optionaltdd.OptionalcellParametersID.CellParametersID);
                    }
                }
            }

            // AsReadOnly lets callers such as GetCellParameterId count and index the result but
            // not add to it through the returned interface.
            return idList.AsReadOnly();
        }

        /// <summary>
        /// Same collection rule for r4, without the null guard on ie.
        /// </summary>
        internal static System.Collections.Generic.IReadOnlyList<byte> GetCellParameterIdList(this IeDL_InformationPerRL_List_r4 ie)
        {
            System.Collections.Generic.List<byte> idList = new System.Collections.Generic.List<byte>();

            foreach (var item in ie._sequence_1)
            {
                if (item.Optionaltdd != null &&
                    item.Optionaltdd.Optionaltdd != null &&
                    item.Optionaltdd.Optionaltdd.OptionalcellParametersID != null)
                {
                    idList.Add(item.Optionaltdd.Optionaltdd.OptionalcellParametersID.CellParametersID);
                }
            }

            return idList.AsReadOnly();
        }

        /// <summary>
        /// Same collection rule for r5; fdd entries never contribute, since only the tdd chain is
        /// read.
        /// </summary>
        internal static System.Collections.Generic.IReadOnlyList<byte> GetCellParameterIdList(this IeDL_InformationPerRL_List_r5 ie)
        {
            System.Collections.Generic.List<byte> idList = new System.Collections.Generic.List<byte>();

            foreach (var item in ie._sequence_1)
            {
                if (item.Optionaltdd != null &&
                    item.Optionaltdd.Optionaltdd != null &&
                    item.Optionaltdd.Optionaltdd.OptionalcellParametersID != null)
                {
                    idList.Add(item.Optionaltdd.Optionaltdd.OptionalcellParametersID.CellParametersID);
                }
            }

            return idList.AsReadOnly();
        }

        internal static System.Collections.Generic.IReadOnlyList<byte> GetCellParameterIdList(this IeDL_InformationPerRL_List_r5bis ie)
        {
            System.Collections.Generic.List<byte> idList = new System.Collections.Generic.List<byte>();

            foreach (var item in ie._sequence_1)
            {
                if (item.Optionaltdd != null &&
                    item.Optionaltdd.Optionaltdd != null &&
                    item.Optionaltdd.Optionaltdd.OptionalcellParametersID != null)
                {
                    idList.Add(item.Optionaltdd.Optionaltdd.OptionalcellParametersID.CellParametersID);
                }
            }

            return idList.AsReadOnly();
        }

        internal static System.Collections.Generic.IReadOnlyList<byte> GetCellParameterIdList(this IeDL_InformationPerRL_List_r6 ie)
        {
            System.Collections.Generic.List<byte> idList = new System.Collections.Generic.List<byte>();

            foreach (var item in ie._sequence_1)
            {
                if (item.Optionaltdd != null &&
                    item.Optionaltdd.Optionaltdd != null &&
                    item.Optionaltdd.Optionaltdd.OptionalcellParametersID != null)
                {
                    idList.Add(item.Optionaltdd.Optionaltdd.OptionalcellParametersID.CellParametersID);
                }
            }

            return idList.AsReadOnly();
        }

        internal static System.Collections.Generic.IReadOnlyList<byte> GetCellParameterIdList(this IeDL_InformationPerRL_List_r7 ie)
        {
            System.Collections.Generic.List<byte> idList = new System.Collections.Generic.List<byte>();

            foreach (var item in ie._sequence_1)
            {
                if (item.Optionaltdd != null &&
                    item.Optionaltdd.Optionaltdd != null &&
                    item.Optionaltdd.Optionaltdd.OptionalcellParametersID != null)
                {
                    idList.Add(item.Optionaltdd.Optionaltdd.OptionalcellParametersID.CellParametersID);
                }
            }

            return idList.AsReadOnly();
        }

        internal static System.Collections.Generic.IReadOnlyList<byte> GetCellParameterIdList(this IeDL_InformationPerRL_List_r8 ie)
        {
            System.Collections.Generic.List<byte> idList = new System.Collections.Generic.List<byte>();

            foreach (var item in ie._sequence_1)
            {
                if (item.Optionaltdd != null &&
                    item.Optionaltdd.Optionaltdd != null &&
                    item.Optionaltdd.Optionaltdd.OptionalcellParametersID != null)
                {
                    idList.Add(item.Optionaltdd.Optionaltdd.OptionalcellParametersID.CellParametersID);
                }
            }

            return idList.AsReadOnly();
        }

        /// <summary>
        /// Same collection rule for r11.
        /// </summary>
        internal static System.Collections.Generic.IReadOnlyList<byte> GetCellParameterIdList(this IeDL_InformationPerRL_List_r11 ie)
        {
            System.Collections.Generic.List<byte> idList = new System.Collections.Generic.List<byte>();

            foreach (var item in ie._sequence_1)
            {
                if (item.Optionaltdd != null &&
                    item.Optionaltdd.Optionaltdd != null &&
                    item.Optionaltdd.Optionaltdd.OptionalcellParametersID != null)
                {
                    idList.Add(item.Optionaltdd.Optionaltdd.OptionalcellParametersID.CellParametersID);
                }
            }

            return idList.AsReadOnly();
        }

        /// <summary>
        /// Lists the primary CPICH scrambling code of every entry that has an fdd branch, in list
        /// order. Unlike GetHighSpeedScramblingCode, it ignores the serving indicator. Entries
        /// without an fdd branch add nothing, so a tdd-only list gives an empty list rather than
        /// InvalidValue.
        /// </summary>
        internal static System.Collections.Generic.IReadOnlyList<ScramblingCode> GetScramblingCodeList(this IeDL_InformationPerRL_List ie)
        {
            System.Collections.Generic.List<ScramblingCode> scList = new System.Collections.Generic.List<ScramblingCode>();

            // ie must be non-null; unlike GetCellParameterIdList for this type, there is no null
            // guard here.
            foreach (var item in ie._sequence_1)
            {
                if (item.Optionalfdd != null)
                {
                    // Duplicates are kept: two radio links on code 100 produce two equal entries.
                    scList.Add(new ScramblingCode((short)item.Optionalfdd.primaryCPICH_Info.primaryScramblingCode.PrimaryScramblingCode, false));
                }
            }

            // The count equals the number of fdd-bearing entries, which the result of
            // GetCellParameterIdList does not affect.
            return scList.AsReadOnly();
        }

        /// <summary>
        /// Same rule for r4: one code per fdd entry, in order.
        /// </summary>
        internal static System.Collections.Generic.IReadOnlyList<ScramblingCode> GetScramblingCodeList(this IeDL_InformationPerRL_List_r4 ie)
        {
            System.Collections.Generic.List<ScramblingCode> scList = new System.Collections.Generic.List<ScramblingCode>();

            foreach (var item in ie._sequence_1)
            {
                if (item.Optionalfdd != null)
                {
                    scList.Add(new ScramblingCode((short)item.Optionalfdd.primaryCPICH_Info.primaryScramblingCode.PrimaryScramblingCode, false));
                }
            }

            return scList.AsReadOnly();
        }

        internal static System.Collections.Generic.IReadOnlyList<ScramblingCode> GetScramblingCodeList(this IeDL_InformationPerRL_List_r5 ie)
        {
            System.Collections.Generic.List<ScramblingCode> scList = new System.Collections.Generic.List<ScramblingCode>();

            foreach (var item in ie._sequence_1)
            {
                if (item.Optionalfdd != null)
                {
                    scList.Add(new ScramblingCode((short)item.Optionalfdd.primaryCPICH_Info.primaryScramblingCode.PrimaryScramblingCode, false));
                }
            }

            return scList.AsReadOnly();
        }

        /// <summary>
        /// Same rule for r5bis.
        /// </summary>
        internal static System.Collections.Generic.IReadOnlyList<ScramblingCode> GetScramblingCodeList(this IeDL_InformationPerRL_List_r5bis ie)
        {
            System.Collections.Generic.List<ScramblingCode> scList = new System.Collections.Generic.List<ScramblingCode>();

            foreach (var item in ie._sequence_1)
            {
                if (item.Optionalfdd != null)
                {
                    scList.Add(new ScramblingCode((short)item.Optionalfdd.primaryCPICH_Info.primaryScramblingCode.PrimaryScramblingCode, false));
                }
            }

            return scList.AsReadOnly();
        }

        /// <summary>
        /// Same rule for r6.
        /// </summary>
        internal static System.Collections.Generic.IReadOnlyList<ScramblingCode> GetScramblingCodeList(this IeDL_InformationPerRL_List_r6 ie)
        {
            System.Collections.Generic.List<ScramblingCode> scList = new System.Collections.Generic.List<ScramblingCode>();

            foreach (var item in ie._sequence_1)
            {
                if (item.Optionalfdd != null)
                {
                    scList.Add(new ScramblingCode((short)item.Optionalfdd.primaryCPICH_Info.primaryScramblingCode.PrimaryScramblingCode, false));
                }
            }

            return scList.AsReadOnly();
        }

        internal static System.Collections.Generic.IReadOnlyList<ScramblingCode> GetScramblingCodeList(this IeDL_InformationPerRL_List_r7 ie)
        {
            System.Collections.Generic.List<ScramblingCode> scList = new System.Collections.Generic.List<ScramblingCode>();

            foreach (var item in ie._sequence_1)
            {
                if (item.Optionalfdd != null)
                {
                    scList.Add(new ScramblingCode((short)item.Optionalfdd.primaryCPICH_Info.primaryScramblingCode.PrimaryScramblingCode, false));
                }
            }

            return scList.AsReadOnly();
        }

        /// <summary>
        /// Same rule for r8.
        /// </summary>
        internal static System.Collections.Generic.IReadOnlyList<ScramblingCode> GetScramblingCodeList(this IeDL_InformationPerRL_List_r8 ie)
        {
            System.Collections.Generic.List<ScramblingCode> scList = new System.Collections.Generic.List<ScramblingCode>();

            foreach (var item in ie._sequence_1)
            {
                if (item.Optionalfdd != null)
                {
                    scList.Add(new ScramblingCode((short)item.Optionalfdd.primaryCPICH_Info.primaryScramblingCode.PrimaryScramblingCode, false));
                }
            }

            return scList.AsReadOnly();
        }

        /// <summary>
        /// Same rule for r11. The first element here need not match GetHighSpeedScramblingCode,
        /// which picks by the serving indicator rather than by position.
        /// </summary>
        internal static System.Collections.Generic.IReadOnlyList<ScramblingCode> GetScramblingCodeList(this IeDL_InformationPerRL_List_r11 ie)
        {
            System.Collections.Generic.List<ScramblingCode> scList = new System.Collections.Generic.List<ScramblingCode>();

            foreach (var item in ie._sequence_1)
            {
                if (item.Optionalfdd != null)
                {
                    scList.Add(new ScramblingCode((short)item.Optionalfdd.primaryCPICH_Info.primaryScramblingCode.PrimaryScramblingCode, false));
                }
            }

            return scList.AsReadOnly();
        }
    }
}
