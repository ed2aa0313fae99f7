using System;
using System.Linq;
using NORRIRA.Decoder.Messages.L3.RrcExtensions;

namespace NORRIRA.Decoder.Messages.L3
{
    /// <summary>
    /// Contains extension methods to the RrcConnectionSetupComplete class.
    /// </summary>
    public static class ExtendsRrcConnectionSetupComplete
    {
        /// <summary>
        /// Gets the UE category from the message. The original (Release 5) extension container fields are checked (if non-empty).
        /// </summary>
        /// <param name="msg">Valid reference to the message of interest.</param>
        /// <returns>If UE category was found and could be interpreted, the value is returned. Otherwise null.</returns>
        public static byte? GetUeCategory( this RrcConnectionSetupComplete msg )
        {
            // Open a reference to the extension IE, with null pointer check
            RrcConnectionSetupComplete.Tagv370NonCriticalExtensions.Tagv380NonCriticalExtensions.Tagv3a0NonCriticalExtensions.TaglaterNonCriticalExtensions.Tagv3g0NonCriticalExtensions.Tagv4b0NonCriticalExtensions.Tagv590NonCriticalExtensions extensionIe = GetVersion590NonCriticalExtensions( msg );

            // Null when any container on the chain from v370 down to v590 is absent.
            if ( extensionIe != null )
            {
                // rrcConnectionSetupComplete_v590ext is used without a null check once its
                // container exists.
                var rcsc = extensionIe.rrcConnectionSetupComplete_v590ext;
                if ( rcsc.Optionalue_RadioAccessCapability_v590ext != null )
                {
                    // Check if this UE supports by chance 16 QAM. If so the CAT info is in another field of the container
                    // Then there are three optional container that have category that needs to be checked
                    if ( rcsc.Optionalue_RadioAccessCapability_v590ext.physicalChannelCapability.Optionalsupported != null )
                    {
                        // The three alternatives are tried in this order, and the first present
                        // one decides the result.
                        return rcsc.Optionalue_RadioAccessCapability_v590ext.physicalChannelCapability.Optionalsupported.hsdsch_physical_layer_category.HSDSCH_physical_layer_category;
                    }
                    if ( rcsc.Optionalue_RadioAccessCapability_v590ext.physicalChannelCapability.Optionalsupported_1supported != null )
                    {
                        return rcsc.Optionalue_RadioAccessCapability_v590ext.physicalChannelCapability.Optionalsupported_1supported.HSDSCH_physical_layer_category;
                    }
                    if ( rcsc.Optionalue_RadioAccessCapability_v590ext.physicalChannelCapability.Optionalsupported_2supported != null )
                    {
                        return rcsc.Optionalue_RadioAccessCapability_v590ext.physicalChannelCapability.Optionalsupported_2supported.HSDSCH_physical_layer_category;
                    }
                }
            }
            // Null when none of the three alternatives is present. The caller can then fall back
            // to GetUeCategoryR7.
            return null;
        }

        /// <summary>
        /// Gets the UE category from the message. This function should only be called if the original parameter is null.
        /// </summary>
        /// <param name="msg">Valid reference to the message of interest, where UE category is not present in the original extension.</param>
        /// <returns>If UE category was found and could be interpreted, the value is returned. Otherwise null.</returns>
        public static byte? GetUeCategoryR7( this RrcConnectionSetupComplete msg )
        {
            // Open a reference to the extension IE, with null pointer check
            RrcConnectionSetupComplete.Tagv370NonCriticalExtensions.Tagv380NonCriticalExtensions.Tagv3a0NonCriticalExtensions.TaglaterNonCriticalExtensions.Tagv3g0NonCriticalExtensions.Tagv4b0NonCriticalExtensions.Tagv590NonCriticalExtensions.Tagv5c0NonCriticalExtensions.Tagv690NonCriticalExtensions extensionIe = GetVersion690NonCriticalExtensions( msg );
            // Every nested container below is optional, so each level is checked before going
            // deeper, and any gap gives null.
            if ( extensionIe != null )
            {
                // rrcConnectionSetupComplete_v690ext is used without a null check once its
                // container exists.
                IeRRCConnectionSetupComplete_v690ext_IEs rcsc = extensionIe.rrcConnectionSetupComplete_v690ext;
                if ( rcsc.OptionalueCapabilityContainer != null )
                {
                    if ( rcsc.OptionalueCapabilityContainer.containing.Optionalv6b0NonCriticalExtensions != null )
                    {
                        if ( rcsc.OptionalueCapabilityContainer.containing.Optionalv6b0NonCriticalExtensions.Optionalv6e0NonCriticalExtensions != null )
                        {

                            if ( rcsc.OptionalueCapabilityContainer.containing.Optionalv6b0NonCriticalExtensions.Optionalv6e0NonCriticalExtensions.Optionalv770NonCriticalExtensions != null )
                            {
                                // Create a short reference
                                IePhysicalChannelCapability_v770ext capa = rcsc.OptionalueCapabilityContainer.containing.Optionalv6b0NonCriticalExtensions.Optionalv6e0NonCriticalExtensions.Optionalv770NonCriticalExtensions.ue_RadioAccessCapability_v770ext.physicalChannelCapability;
                                // Both the FDD capability and its extended category are optional,
                                // and both must be present.
                                if ( capa.OptionalfddPhysChCapability != null && capa.OptionalfddPhysChCapability.downlinkPhysChCapability.Optionalhsdsch_physical_layer_category_ext != null )
                                {
                                    // Only one alternative which is the new category
                                    return capa.OptionalfddPhysChCapability.downlinkPhysChCapability.Optionalhsdsch_physical_layer_category_ext.HSDSCH_physical_layer_category_ext;
                                }
                            }
                        }
                    }
                }
            }
            // Null when any level from v370 down to the extended category is missing.
            return null;
        }

        /// <summary>
        /// Helper function to get a reference to the Version 3A0 non critical extension.
        /// </summary>
        /// <param name="msg">Valid reference to the message of interest.</param>
        /// <returns>If container found, a valid reference is returned. Otherwise null.</returns>
        private static RrcConnectionSetupComplete.Tagv370NonCriticalExtensions.Tagv380NonCriticalExtensions.Tagv3a0NonCriticalExtensions GetVersion3A0NonCriticalExtensions( RrcConnectionSetupComplete msg )
        {
            // Open a reference to the first extension IE, with null pointer check
            if ( msg.Optionalv370NonCriticalExtensions != null && msg.Optionalv370NonCriticalExtensions.Optionalv380NonCriticalExtensions != null )
            {
                // v3a0 may itself be absent. That null is passed through for the caller to check.
                return msg.Optionalv370NonCriticalExtensions.Optionalv380NonCriticalExtensions.Optionalv3a0NonCriticalExtensions;
            }
            return null;
        }

        /// <summary>
        /// Helper function to get a reference to the Version 590 non critical extension.
        /// </summary>
        /// <param name="msg">Valid reference to the message of interest.</param>
        /// <returns>If container found, a valid reference is returned. Otherwise null.</returns>
        private static RrcConnectionSetupComplete.Tagv370NonCriticalExtensions.Tagv380NonCriticalExtensions.Tagv3a0NonCriticalExtensions.TaglaterNonCriticalExtensions.Tagv3g0NonCriticalExtensions.Tagv4b0NonCriticalExtensions.Tagv590NonCriticalExtensions GetVersion590NonCriticalExtensions( RrcConnectionSetupComplete msg )
        {
            // Check the 3A0 container
            RrcConnectionSetupComplete.Tagv370NonCriticalExtensions.Tagv380NonCriticalExtensions.Tagv3a0NonCriticalExtensions version3A0NonCriticalExtensions = GetVersion3A0NonCriticalExtensions( msg );
            // The chain from the later container through v3g0 to v4b0 must all exist. A null v3a0
            // from the helper ends the check by short-circuit.
            if ( version3A0NonCriticalExtensions != null && version3A0NonCriticalExtensions.OptionallaterNonCriticalExtensions != null && version3A0NonCriticalExtensions.OptionallaterNonCriticalExtensions.Optionalv3g0NonCriticalExtensions != null && version3A0NonCriticalExtensions.OptionallaterNonCriticalExtensions.Optionalv3g0NonCriticalExtensions.Optionalv4b0NonCriticalExtensions != null )
            {
                // Keep extending down
                return version3A0NonCriticalExtensions.OptionallaterNonCriticalExtensions.Optionalv3g0NonCriticalExtensions.Optionalv4b0NonCriticalExtensions.Optionalv590NonCriticalExtensions;
            }
            return null;
        }

        /// <summary>
        /// Helper function to get a reference to the Version 690 non critical extension.
        /// </summary>
        /// <param name="msg">Valid reference to the message of interest.</param>
        /// <returns>If container found, a valid reference is returned. Otherwise null.</returns>
        private static RrcConnectionSetupComplete.Tagv370NonCriticalExtensions.Tagv380NonCriticalExtensions.Tagv3a0NonCriticalExtensions.TaglaterNonCriticalExtensions.Tagv3g0NonCriticalExtensions.Tagv4b0NonCriticalExtensions.Tagv590NonCriticalExtensions.Tagv5c0NonCriticalExtensions.Tagv690NonCriticalExtensions GetVersion690NonCriticalExtensions( RrcConnectionSetupComplete msg )
        {
            // Check the 590 container
            RrcConnectionSetupComplete.Tagv370NonCriticalExtensions.Tagv380NonCriticalExtensions.Tagv3a0NonCriticalExtensions.TaglaterNonCriticalExtensions.Tagv3g0NonCriticalExtensions.Tagv4b0NonCriticalExtensions.Tagv590NonCriticalExtensions version590NonCriticalExtensions = GetVersion590NonCriticalExtensions( msg );
            // Builds on the v590 lookup, so any gap from v370 onward already gives null here.
            if ( version590NonCriticalExtensions != null && version590NonCriticalExtensions.Optionalv5c0NonCriticalExtensions != null )
            {
                // Keep extending down
                return version590NonCriticalExtensions.Optionalv5c0NonCriticalExtensions.Optionalv690NonCriticalExtensions;
            }
            return null;
        }
    }
}
