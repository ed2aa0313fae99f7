/*
 * Converts an FDD downlink secondary cell information element into lists that pair a
 * ConfigurationType with either a primary scrambling code or a downlink UARFCN. The element comes
 * in four forms: base, r9, r10 and r11. Every method checks the element's optional new
 * configuration first and its continue marker second. A new configuration gives a New entry
 * holding the decoded value. A continue marker gives a SameAsBefore entry holding the type's
 * InvalidValue sentinel. Neither gives an empty list. The methods keep no state and can be called
 * in any order.
 */
using System;
using System.Collections.Generic;
using NORRIRA.Business;
using NORRIRA.Decoder.Messages.L3.RrcExtensions;

namespace NORRIRA.Decoder.Messages.L3.RrcExtensions
{
    /// <summary>
    /// Overloads are picked by the concrete element type. The scrambling-code group and the UARFCN
    /// group test the same two branches and differ only in which field of the new configuration
    /// they copy.
    /// </summary>
    internal static class ExtendsRrcIeDownlinkSecondaryCellInfoFdd
    {
        // Return parameter is flattened to Tuple<ConfigType, ScramblingCode> for each cell.
        internal static IReadOnlyList<Tuple<ConfigurationType, ScramblingCode>> GetHighSpeedScramblingCodes(this IeDL_SecondaryCellInfoFDD ie)
        {
            // A fresh list is built on each call. It ends with zero or one entry, because at most
            // one of the two branches below adds anything.
            var result = new List<Tuple<ConfigurationType, ScramblingCode>>();

            // The new configuration is tested before the continue marker, so an element that
            // carries both reports only the new configuration.
            if (ie.OptionalnewConfiguration != null)
            {
                var newConfig = ie.OptionalnewConfiguration;
                // The decoded primary scrambling code is cast to short before it is wrapped, and
                // false is always passed as the second constructor argument. For example, a
                // decoded code of 100 becomes the pair (New, ScramblingCode 100).
                var scramblingCode = new ScramblingCode((short)newConfig.primaryCPICH_Info.primaryScramblingCode.PrimaryScramblingCode, false);
                result.Add(Tuple.Create(ConfigurationType.New, scramblingCode));
            }
            else if (ie.Optionalcontinue_ != null)
            {
                // Continue carries no code of its own, so the InvalidValue sentinel fills the
                // slot. The SameAsBefore tag, not the code, is what marks this entry.
                result.Add(Tuple.Create(ConfigurationType.SameAsBefore, ScramblingCode.InvalidValue));
            }
            // When neither option is present the caller gets an empty list, never null.
            return result;
        }
        // Return parameter is flattened to Tuple<ConfigType, ScramblingCode> for each cell.
        internal static IReadOnlyList<Tuple<ConfigurationType, ScramblingCode>> GetHighSpeedScramblingCodes(this IeDL_SecondaryCellInfoFDD_r9 ie)
        {
            var result = new List<Tuple<ConfigurationType, ScramblingCode>>();

            // The r9 element is handled exactly like the base overload, with the same branch order
            // and the same sentinel.
            if (ie.OptionalnewConfiguration != null)
            {
                var newConfig = ie.OptionalnewConfiguration;
                var scramblingCode = new ScramblingCode((short)newConfig.primaryCPICH_Info.primaryScramblingCode.PrimaryScramblingCode, false);
                result.Add(Tuple.Create(ConfigurationType.New, scramblingCode));
            }
            else if (ie.Optionalcontinue_ != null)
            {
                result.Add(Tuple.Create(ConfigurationType.SameAsBefore, ScramblingCode.InvalidValue));
            }
            return result;
        }
        // Return parameter is flattened to Tuple<ConfigType, ScramblingCode> for each cell.
        internal static IReadOnlyList<Tuple<ConfigurationType, ScramblingCode>> GetHighSpeedScramblingCodes(this IeDL_SecondaryCellInfoFDD_r10 ie)
        {
            var result = new List<Tuple<ConfigurationType, ScramblingCode>>();

            // The r10 element uses the same new-then-continue precedence as the other overloads.
            if (ie.OptionalnewConfiguration != null)
            {
                var newConfig = ie.OptionalnewConfiguration;
                var scramblingCode = new ScramblingCode((short)newConfig.primaryCPICH_Info.primaryScramblingCode.PrimaryScramblingCode, false);
                result.Add(Tuple.Create(ConfigurationType.New, scramblingCode));
            }
            else if (ie.Optionalcontinue_ != null)
            {
                result.Add(Tuple.Create(ConfigurationType.SameAsBefore, ScramblingCode.InvalidValue));
            }
            return result;
        }
        // Return parameter is flattened to Tuple<ConfigType, ScramblingCode> for each cell.
        internal static IReadOnlyList<Tuple<ConfigurationType, ScramblingCode>> GetHighSpeedScramblingCodes(this IeDL_SecondaryCellInfoFDD_r11 ie)
        {
            var result = new List<Tuple<ConfigurationType, ScramblingCode>>();

            // The r11 element follows the same rule, so all four revisions report identically for
            // equal content.
            if (ie.OptionalnewConfiguration != null)
            {
                var newConfig = ie.OptionalnewConfiguration;
                var scramblingCode = new ScramblingCode((short)newConfig.primaryCPICH_Info.primaryScramblingCode.PrimaryScramblingCode, false);
                result.Add(Tuple.Create(ConfigurationType.New, scramblingCode));
            }
            else if (ie.Optionalcontinue_ != null)
            {
                result.Add(Tuple.Create(ConfigurationType.SameAsBefore, ScramblingCode.InvalidValue));
            }
            return result;
        }
        // Return parameter is flattened to Tuple<ConfigType, Uarfcn> for each cell.
        internal static IReadOnlyList<Tuple<ConfigurationType, Uarfcn>> GetHighSpeedAdditionalUarfcns(this IeDL_SecondaryCellInfoFDD ie)
        {
            // This is the UARFCN counterpart of the scrambling-code overloads. Branch selection is
            // the same, but the value is read from uarfcn_DL of the new configuration.
            var result = new List<Tuple<ConfigurationType, Uarfcn>>();

            if (ie.OptionalnewConfiguration != null)
            {
                var newConfig = ie.OptionalnewConfiguration;
                // The downlink UARFCN is narrowed to short, so a decoded value above the short
                // range would not keep its value through this cast. For example, a decoded 10700
                // becomes the pair (New, Uarfcn 10700).
                var uarfcn = new Uarfcn((short)newConfig.uarfcn_DL.UARFCN);
                result.Add(Tuple.Create(ConfigurationType.New, uarfcn));
            }
            else if (ie.Optionalcontinue_ != null)
            {
                // SameAsBefore is paired with Uarfcn.InvalidValue because continue supplies no
                // frequency.
                result.Add(Tuple.Create(ConfigurationType.SameAsBefore, Uarfcn.InvalidValue));
            }
            return result;
        }
        // Return parameter is flattened to Tuple<ConfigType, Uarfcn> for each cell.
        internal static IReadOnlyList<Tuple<ConfigurationType, Uarfcn>> GetHighSpeedAdditionalUarfcns(this IeDL_SecondaryCellInfoFDD_r9 ie)
        {
            var result = new List<Tuple<ConfigurationType, Uarfcn>>();

            // In the r9 form the downlink UARFCN is taken from the new configuration in the same
            // way.
            if (ie.OptionalnewConfiguration != null)
            {
                var newConfig = ie.OptionalnewConfiguration;
                var uarfcn = new Uarfcn((short)newConfig.uarfcn_DL.UARFCN);
                result.Add(Tuple.Create(ConfigurationType.New, uarfcn));
            }
            else if (ie.Optionalcontinue_ != null)
            {
                result.Add(Tuple.Create(ConfigurationType.SameAsBefore, Uarfcn.InvalidValue));
            }
            return result;
        }
        // Return parameter is flattened to Tuple<ConfigType, Uarfcn> for each cell.
        internal static IReadOnlyList<Tuple<ConfigurationType, Uarfcn>> GetHighSpeedAdditionalUarfcns(this IeDL_SecondaryCellInfoFDD_r10 ie)
        {
            var result = new List<Tuple<ConfigurationType, Uarfcn>>();

            // The r10 form repeats the same two-branch check.
            if (ie.OptionalnewConfiguration != null)
            {
                var newConfig = ie.OptionalnewConfiguration;
                var uarfcn = new Uarfcn((short)newConfig.uarfcn_DL.UARFCN);
                result.Add(Tuple.Create(ConfigurationType.New, uarfcn));
            }
            else if (ie.Optionalcontinue_ != null)
            {
                result.Add(Tuple.Create(ConfigurationType.SameAsBefore, Uarfcn.InvalidValue));
            }
            return result;
        }
        // Return parameter is flattened to Tuple<ConfigType, Uarfcn> for each cell.
        internal static IReadOnlyList<Tuple<ConfigurationType, Uarfcn>> GetHighSpeedAdditionalUarfcns(this IeDL_SecondaryCellInfoFDD_r11 ie)
        {
            var result = new List<Tuple<ConfigurationType, Uarfcn>>();

            // The r11 form repeats the same two-branch check.
            if (ie.OptionalnewConfiguration != null)
            {
                var newConfig = ie.OptionalnewConfiguration;
                var uarfcn = new Uarfcn((short)newConfig.uarfcn_DL.UARFCN);
                result.Add(Tuple.Create(ConfigurationType.New, uarfcn));
            }
            else if (ie.Optionalcontinue_ != null)
            {
                result.Add(Tuple.Create(ConfigurationType.SameAsBefore, Uarfcn.InvalidValue));
            }
            // An element with neither option gives an empty list here as well.
            return result;
        }
    }
}
