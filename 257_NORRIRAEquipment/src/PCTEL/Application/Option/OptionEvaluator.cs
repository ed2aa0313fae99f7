using System;
using System.Collections.Generic;
using System.Linq;
using EnumsExtensions = NORRIRA.Equipment.PCTEL.Application.Enums;

namespace NORRIRA.Equipment.PCTEL.Application.Option
{
    /// <summary>
    /// Evaluates the specified option to check whether or not the option required is present or not.
    /// </summary>
    public static class OptionEvaluator
    {
        /// <summary>
        /// Determines whether the protocol code is present.
        /// </summary>
        /// <param name="code">The code.</param>
        /// <param name="options">The options.</param>
        /// <returns></returns>
        public static bool HasProtocolCode(EnumsExtensions.ProtocolCode code, IEnumerable<OptionCode> options)
        {
            // Any stops at the first match, so a long option list is only scanned until one code
            // of this protocol is found. An empty list gives false.
            IEnumerable<OptionCode> matches = from o in options
                                              where o.ProtocolCode == code
                                              select o;
            return matches.Any();
        }

        /// <summary>
        /// Determines whether the specified protocol option is present in the option list.
        /// </summary>
        /// <param name="option">The option.</param>
        /// <param name="options">The options.</param>
        /// <returns></returns>
        public static bool HasGsmProtocolOption(GsmProtocolOption option, IEnumerable<OptionCode> options)
        {
            // Codes are filtered by protocol before the cast, so only codes of this technology
            // ever reach the conversion to the GSM option type.
            IEnumerable<GsmProtocolOption> resolvedOptions = from o in options
                                                             where o.ProtocolCode == EnumsExtensions.ProtocolCode.Gsm
                                                             select (GsmProtocolOption)o;

            // Contains uses the default equality of the option type. It gives false when no GSM
            // code is present, including for an empty list.
            return resolvedOptions.Contains(option);
        }
        
        /// <summary>
        /// Determines whether the specified protocol option is present in the option list.
        /// </summary>
        /// <param name="option">The option.</param>
        /// <param name="options">The options.</param>
        /// <returns></returns>
        public static bool HasWcdmaProtocolOption(WcdmaProtocolOption option, IEnumerable<OptionCode> options)
        {
            // The protocol filter must stay before the cast, so codes of other technologies are
            // never converted to the WCDMA option type.
            IEnumerable<WcdmaProtocolOption> resolvedOptions = from o in options
                                                               where o.ProtocolCode == EnumsExtensions.ProtocolCode.Wcdma
                                                               select (WcdmaProtocolOption)o;

            return resolvedOptions.Contains(option);
        }

        /// <summary>
        /// Determines whether the specified protocol option is present in the option list.
        /// </summary>
        /// <param name="option">The option.</param>
        /// <param name="options">The options.</param>
        /// <returns></returns>
        public static bool HasIs2000ProtocolOption(Is2000ProtocolOption option, IEnumerable<OptionCode> options)
        {
            // Only IS-2000 codes reach the cast. Dropping the filter would convert every code in
            // the list.
            IEnumerable<Is2000ProtocolOption> resolvedOptions = from o in options
                                                                where o.ProtocolCode == EnumsExtensions.ProtocolCode.Is2000
                                                                select (Is2000ProtocolOption)o;

            return resolvedOptions.Contains(option);
        }

        /// <summary>
        /// Determines whether the specified protocol option is present in the option list.
        /// </summary>
        /// <param name="option">The option.</param>
        /// <param name="options">The options.</param>
        /// <returns></returns>
        public static bool HasIs95ProtocolOption(Is95ProtocolOption option, IEnumerable<OptionCode> options)
        {
            // Filtering on protocol first keeps codes of other technologies out of the IS-95
            // conversion.
            IEnumerable<Is95ProtocolOption> resolvedOptions = from o in options
                                                              where o.ProtocolCode == EnumsExtensions.ProtocolCode.Is95
                                                              select (Is95ProtocolOption)o;

            return resolvedOptions.Contains(option);
        }

        /// <summary>
        /// Determines whether the specified protocol option is present in the option list.
        /// </summary>
        /// <param name="option">The option.</param>
        /// <param name="options">The options.</param>
        /// <returns></returns>
        public static bool HasIs856ProtocolOption(Is856ProtocolOption option, IEnumerable<OptionCode> options)
        {

            // The query is lazy and runs once, when Contains enumerates it. Contains stops at the
            // first equal option.
            IEnumerable<Is856ProtocolOption> resolvedOptions = from o in options
                                                               where o.ProtocolCode == EnumsExtensions.ProtocolCode.Is856
                                                               select (Is856ProtocolOption)o;

            return resolvedOptions.Contains(option);
        }

        /// <summary>
        /// Determines whether the specified protocol option is present in the option list.
        /// </summary>
        /// <param name="option">The option.</param>
        /// <param name="options">The options.</param>
        /// <returns></returns>
        public static bool HasTdScdmaProtocolOption(TdScdmaProtocolOption option, IEnumerable<OptionCode> options)
        {
            // Only TD-SCDMA codes are cast. Absence of any such code gives false, not an error.
            IEnumerable<TdScdmaProtocolOption> resolvedOptions = from o in options
                                                                 where o.ProtocolCode == EnumsExtensions.ProtocolCode.TdScdma
                                                                 select (TdScdmaProtocolOption)o;

            return resolvedOptions.Contains(option);
        }

        /// <summary>
        /// Determines whether the specified protocol option is present in the option list.
        /// </summary>
        /// <param name="option">The option.</param>
        /// <param name="options">The options.</param>
        /// <returns></returns>
        public static bool HasLteProtocolOption(LteProtocolOption option, IEnumerable<OptionCode> options)
        {
            // The filter limits the cast to LTE codes. Removing it would feed every code to the
            // LTE conversion.
            IEnumerable<LteProtocolOption> resolvedOptions = from o in options
                                                             where o.ProtocolCode == EnumsExtensions.ProtocolCode.Lte
                                                             select (LteProtocolOption)o;

            return resolvedOptions.Contains(option);
        }

        /// <summary>
        /// Determines whether the specified protocol option is present in the option list.
        /// </summary>
        /// <param name="option">The option.</param>
        /// <param name="options">The options.</param>
        /// <returns></returns>
        public static bool HasTdLteProtocolOption(TdLteProtocolOption option, IEnumerable<OptionCode> options)
        {
            // TD-LTE codes are selected by protocol before conversion, so an LTE option never
            // matches here.
            IEnumerable<TdLteProtocolOption> resolvedOptions = from o in options
                                                               where o.ProtocolCode == EnumsExtensions.ProtocolCode.TdLte
                                                               select (TdLteProtocolOption)o;

            return resolvedOptions.Contains(option);
        }

        /// <summary>
        /// Determines whether the specified protocol option is present in the option list.
        /// </summary>
        /// <param name="option">The option.</param>
        /// <param name="options">The options.</param>
        /// <returns></returns>
        public static bool HasWimaxProtocolOption(WimaxProtocolOption option, IEnumerable<OptionCode> options)
        {
            // Only WiMAX codes reach the cast. An empty or WiMAX-free list yields false.
            IEnumerable<WimaxProtocolOption> resolvedOptions = from o in options
                                                               where o.ProtocolCode == EnumsExtensions.ProtocolCode.Wimax
                                                               select (WimaxProtocolOption)o;

            return resolvedOptions.Contains(option);
        }

        /// <summary>
        /// Determine whether the specified band is present in the list of options (i.e. Frequency Band option).
        /// </summary>
        /// <returns></returns>
        public static bool HasBand(EnumsExtensions.RFDeviceBandCode bandCode, IEnumerable<OptionCode> options)
        {
            // Checks bands from configuration codes of every protocol, not one technology. Use
            // BandCodes when the band must belong to a specific protocol.
            return GetAdditionalBands(options).Contains(bandCode);
        }

        /// <summary>
        /// Gets the additional frequency bands provided by option codes.
        /// </summary>
        /// <param name="options">The options.</param>
        /// <returns></returns>
        public static System.Collections.ObjectModel.Collection<EnumsExtensions.RFDeviceBandCode> GetAdditionalBands(IEnumerable<OptionCode> options)
        {
            // A new collection is built on every call, so the caller may change it freely.
            var additionalBands = new System.Collections.ObjectModel.Collection<EnumsExtensions.RFDeviceBandCode>();

            foreach (var option in options)
            {
                // Only configuration options carry a band. All other codes are skipped, so a list
                // without them gives an empty result.
                if (option.IsConfigurationOption)
                {
                    var configuration = option.ToConfigurationCode();
                    // Duplicate bands are kept, and the order follows the input list.
                    additionalBands.Add(configuration.BandCode);
                }
            }

            return additionalBands;
        }

        /// <summary>
        /// Gets the band codes.
        /// </summary>
        /// <returns></returns>
        public static System.Collections.ObjectModel.Collection<EnumsExtensions.RFDeviceBandCode> BandCodes(EnumsExtensions.ProtocolCode protocolCode, IEnumerable<OptionCode> options)
        {
            // This narrows to one protocol before the configuration check. That is the only
            // difference from GetAdditionalBands.
            var codesForTechnology = from o in options
                                     where o.ProtocolCode == protocolCode
                                     select o;

            System.Collections.ObjectModel.Collection<EnumsExtensions.RFDeviceBandCode> additionalBands;

            additionalBands = new System.Collections.ObjectModel.Collection<EnumsExtensions.RFDeviceBandCode>();
            // Bands come back in input order with duplicates. The collection is empty when the
            // protocol has no configuration codes.
            foreach (ConfigurationCode configuration in from option in codesForTechnology
                                                        where option.IsConfigurationOption
                                                        select option.ToConfigurationCode())
            {
                additionalBands.Add(configuration.BandCode);
            }

            return additionalBands;
        }
    }
}
