using System.Collections.Generic;
using System.Linq;
using NORRIRA.Business;

namespace NORRIRA.Decoder.Messages.L3.RrcExtensions
{
    /// <summary>
    /// Contains extension methods to the IeHandoverToUTRANCommand_r9 class, matching the version 9 of RRC protocol.
    /// </summary>
    internal static class ExtendsRrcIeHandoverToUtranCommandR9
    {
        /// <summary>
        /// Gets the target downlink UARFCN from the message IE.
        /// </summary>
        /// <param name="ie">Reference to the decoded IE that contains the downlink frequency info.</param>
        /// <returns>If target UARFCN is found, the value is returned. Otherwise InvalidValue is returned.</returns>
        internal static Uarfcn GetTargetDownlinkUarfcn( this IeHandoverToUTRANCommand_r9_IEs ie )
        {
            // The target frequency is only read from the complete branch. Without that branch the
            // invalid marker is returned, not null.
            if ( ie.Optionalcomplete != null )
            {
                // frequencyInfo is used without a null check, so the complete branch is expected
                // to always carry it.
                IeFrequencyInfo frequencyInfo = ie.Optionalcomplete.frequencyInfo;
                // Use the function that can extract an optional downlink UARFCN
                return frequencyInfo.GetDownlinkUarfcn();
            }
            // Callers must compare against Uarfcn.InvalidValue, because this getter never returns
            // null.
            return Uarfcn.InvalidValue;
        }
        /// <summary>
        /// Gets the target scrambling code from the message IE.
        /// </summary>
        /// <param name="ie">Reference to the decoded IE that contains the downlink scrambling code. Valid IE parmeter.</param>
        /// <returns>If one or more target scrambling codes are found the fist one in the list is returned. Otherwise 
        /// the value InvalidValue is returned.</returns>
        internal static ScramblingCode GetTargetScramblingCode( this IeHandoverToUTRANCommand_r9_IEs ie )
        {
            // Must not be null
            if ( ie.Optionalcomplete != null )
            {
                // Create a reference to the list of scrambling codes in the message
                IReadOnlyList<ScramblingCode> scramblingCodeList = ie.Optionalcomplete.dl_InformationPerRL_List.GetScramblingCodeList();
                // Check if it has at least one element
                if ( scramblingCodeList.Any() )
                {
                    // Return the first one
                    return scramblingCodeList.First();
                }
            }
            // Return invalid value
            return ScramblingCode.InvalidValue;
        }
        /// <summary>
        /// Gets the target cell parameter ID from the message IE.
        /// </summary>
        /// <param name="ie">Reference to the decoded IE that contains the list of downlink cell parameter IDs. Valid IE parameter.</param>
        /// <returns>If one or more target CPIDs are found, the first one in the list is returned. Otherwise
        /// null is returned.</returns>
        internal static byte? GetTargetCellParameterId( this IeHandoverToUTRANCommand_r9_IEs ie )
        {
            // Must not be null
            if ( ie.Optionalcomplete != null )
            {
                // Create a reference to the list of cell parameter IDs in the message
                IReadOnlyList<byte> cidList = ie.Optionalcomplete.dl_InformationPerRL_List.GetCellParameterIdList();
                // Check if it has at least one element
                if ( cidList.Any() )
                {
                    // Return the first element
                    return cidList.First();
                }
            }
            // Return invalid value
            return null;
        }
        /// <summary>
        /// Gets the core network domain from the message IE.
        /// First the pre-configuration IE (if available) is checked.
        /// If there is no such IE, the information in the complete IE (if available) is checked for a CS domain indicator.
        /// Note: This function must not be used for this IE if pre-configuration (L3R6C) does not exist and 
        /// completion (L3R6B) does. Because the format of the completion version A and B are the same, the version
        /// A message is not explicitly checked for.
        /// </summary>
        /// <param name="ie">Reference to the decoded IE that contains the core network domain for the target cell. 
        /// Valid IE parameter.</param>
        /// <returns>If core domain info is found, the value is returned. Otherwise null is returned.</returns>
        internal static CN_DomainIdentity? GetCoreNetworkDomain( this IeHandoverToUTRANCommand_r9_IEs ie )
        {
            // First check if RAB pre-configurations exists
            if ( ie.Optionalpreconfiguration != null && ie.Optionalpreconfiguration.Optionalrab_Info != null )
            {
                // A pre-configuration with RAB info wins outright. The setup list in the complete
                // branch is not read even if it is also present.
                return ie.Optionalpreconfiguration.Optionalrab_Info.cn_DomainIdentity;
            }

            // Check to completion message 
            if( ie.Optionalcomplete != null && ie.Optionalcomplete.Optionalrab_InformationSetupList != null )
            {
                // Create a reference to the RAB info list
                var rabList = ie.Optionalcomplete.Optionalrab_InformationSetupList._sequence_1;

                // Use the existing type to indicate loop variable. It will be updated with the relevant value.
                CN_DomainIdentity? domainIndicator = null;
                // Scans in message order. The first CS entry stops the scan, so CS takes priority
                // over any other domain in the list.
                foreach ( IeRAB_InformationSetup_r8 rabInfo in rabList )
                {
                    // Note: This is not the same as the IeRB_Identity which has a type that cannot be null.
                    domainIndicator = rabInfo.rab_Info.cn_DomainIdentity;
                    
                    // Return when we find the first CS indicator
                    if ( domainIndicator == CN_DomainIdentity.Cs_Domain )
                    {
                        return domainIndicator;
                    }
                }
                // No CS entry was found, so this is the domain of the last entry. An empty list
                // leaves it null.
                return domainIndicator;
            }
            // No core domain info found
            return null;
        }

        /// <summary>
        /// Gets the downlink spreading factor from the message IE.
        /// </summary>
        /// <param name="ie">Reference to the decoded IE that contains the downlink spreading factor. 
        /// Valid IE parameter.</param>
        /// <returns>If value is found, the value is returned. Otherwise null is returned.</returns>
        internal static short? GetSpreadingFactorDownlink( this IeHandoverToUTRANCommand_r9_IEs ie )
        {
            // Must not be null
            if ( ie.Optionalcomplete != null )
            {
                // Whether the downlink factor is present, and how it is decoded, is left to the
                // common information helper.
                return ie.Optionalcomplete.dl_CommonInformation.GetDownlinkSpreadingFactor();
            }
            return null;
        }

        /// <summary>
        /// Gets the uplink spreading factor from the message IE.
        /// </summary>
        /// <param name="ie">Reference to the decoded IE that contains the uplink spreading factor. 
        /// Valid IE parameter.</param>
        /// <returns>If value is found, the value is returned. Otherwise null is returned.</returns>
        internal static short? GetSpreadingFactorUplink( this IeHandoverToUTRANCommand_r9_IEs ie )
        {
            // Must not be null
            if ( ie.Optionalcomplete != null )
            {
                // Used shortened name
                var fdd = ie.Optionalcomplete.ul_DPCH_Info.Optionalfdd;

                // Null pointer check
                if ( fdd != null && fdd.Optionalpresent != null )
                {
                    // The IE carries an indicator rather than the factor itself, and
                    // MapSfIndicator turns it into the spreading factor.
                    int decodedSf = SpreadingFactorHelper.MapSfIndicator( fdd.Optionalpresent.spreadingFactor );
                    // Narrowed to short to share the return type with the downlink getter.
                    return (short)decodedSf;
                }
            }
            // Null covers a missing complete branch, a missing FDD part, or an FDD part without
            // the present alternative.
            return null;
        }
    }
}
