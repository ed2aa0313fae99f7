/*
 * Decides whether a decoded uplink channel requirement or uplink DPCH info indicates baton
 * handover, which here means that tdd128 uplink synchronisation parameters are present under an
 * enabled uplink timing advance. There is one overload per structure release, so callers can
 * invoke GetBatonIndication on whichever type they decoded. The overload for
 * IeUL_ChannelRequirementWithCPCH_SetID returns false without looking at its argument. The others
 * test presence only, never read a parameter value, and answer false for a null argument.
 */
using System.Diagnostics.CodeAnalysis;

namespace NORRIRA.Decoder.Messages.L3.RrcExtensions
{
    /// <summary>
    ///  Extension methods for UplinkChannelRequirment, (several different types)
    /// </summary>
    internal static class ExtendsRrcIeUplinkChannelRequirement
    {
        /// <summary>
        /// Extension methods to get whether baton handover is indicated,
        /// i.e. whether tdd128 uplink synchronisation parameters are present.
        /// This method is for structure IeUL_ChannelRequirementWithCPCH_SetID
        /// </summary>
        [SuppressMessage("Microsoft.Usage","CA1801",Justification="(Parameter unused) Keep signature so extension method works as intended")]
        internal static bool GetBatonIndication(this IeUL_ChannelRequirementWithCPCH_SetID ie)
        {
            // This structure (release "<=99") does not have baton indication for sure , 
            // and can therefore not use baton handover.
            return false;
        }

        /// <inheritdoc cref="GetBatonIndication(IeUL_ChannelRequirementWithCPCH_SetID)"/>
        internal static bool GetBatonIndication(this IeUL_ChannelRequirementWithCPCH_SetID_r4 ie)
        {
            // The r4 channel requirement wraps the DPCH info, so the walk starts one level higher
            // than in the r6 and later overloads. It goes ul_DPCH_Info, tdd, ul_TimingAdvance,
            // enabled, tdd128, then the synchronisation parameters, and && yields false at the
            // first missing level.
            return ie != null && ie.Optionalul_DPCH_Info != null &&
                   ie.Optionalul_DPCH_Info.Optionaltdd != null &&
                   ie.Optionalul_DPCH_Info.Optionaltdd.Optionalul_TimingAdvance != null &&
                   ie.Optionalul_DPCH_Info.Optionaltdd.Optionalul_TimingAdvance.Optionalenabled != null &&
                   ie.Optionalul_DPCH_Info.Optionaltdd.Optionalul_TimingAdvance.Optionalenabled.Optionaltdd128 != null &&
                   ie.Optionalul_DPCH_Info.Optionaltdd.Optionalul_TimingAdvance.Optionalenabled.Optionaltdd128.
                                                                                       Optionalul_SynchronisationParameters != null;
        }

        /// <inheritdoc cref="GetBatonIndication(IeUL_ChannelRequirementWithCPCH_SetID)"/>
        internal static bool GetBatonIndication(this IeUL_ChannelRequirementWithCPCH_SetID_r5 ie)
        {
            // This applies the same path as the r4 overload to the r5 structure. A null ie or any
            // absent level, for instance a message with no tdd branch, gives false.
            return ie != null && ie.Optionalul_DPCH_Info != null &&
                   ie.Optionalul_DPCH_Info.Optionaltdd != null &&
                   ie.Optionalul_DPCH_Info.Optionaltdd.Optionalul_TimingAdvance != null &&
                   ie.Optionalul_DPCH_Info.Optionaltdd.Optionalul_TimingAdvance.Optionalenabled != null &&
                   ie.Optionalul_DPCH_Info.Optionaltdd.Optionalul_TimingAdvance.Optionalenabled.Optionaltdd128 != null &&
                   ie.Optionalul_DPCH_Info.Optionaltdd.Optionalul_TimingAdvance.Optionalenabled.Optionaltdd128.
                                                                                       Optionalul_SynchronisationParameters != null;
        }

        /// <inheritdoc cref="GetBatonIndication(IeUL_ChannelRequirementWithCPCH_SetID)"/>
        internal static bool GetBatonIndication(this IeUL_DPCH_Info_r6 ie)
        {
            // From release 6 on, the overload takes the DPCH info itself, so the chain begins at
            // tdd instead of ul_DPCH_Info. Only an unbroken chain down to the synchronisation
            // parameters gives true.
            return ie != null && ie.Optionaltdd != null &&
                   ie.Optionaltdd.Optionalul_TimingAdvance != null &&
                   ie.Optionaltdd.Optionalul_TimingAdvance.Optionalenabled != null &&
                   ie.Optionaltdd.Optionalul_TimingAdvance.Optionalenabled.Optionaltdd128 != null &&
                   ie.Optionaltdd.Optionalul_TimingAdvance.Optionalenabled.Optionaltdd128.
                                                                        Optionalul_SynchronisationParameters != null;
        }

        /// <inheritdoc cref="GetBatonIndication(IeUL_ChannelRequirementWithCPCH_SetID)"/>
        internal static bool GetBatonIndication(this IeUL_DPCH_Info_r7 ie)
        {
            // This is the same check for the r7 DPCH info, kept as its own overload because each
            // release is a distinct type with no shared base used here.
            return ie != null && ie.Optionaltdd != null &&
                   ie.Optionaltdd.Optionalul_TimingAdvance != null &&
                   ie.Optionaltdd.Optionalul_TimingAdvance.Optionalenabled != null &&
                   ie.Optionaltdd.Optionalul_TimingAdvance.Optionalenabled.Optionaltdd128 != null &&
                   ie.Optionaltdd.Optionalul_TimingAdvance.Optionalenabled.Optionaltdd128.
                                                                        Optionalul_SynchronisationParameters != null;
        }

        /// <inheritdoc cref="GetBatonIndication(IeUL_ChannelRequirementWithCPCH_SetID)"/>
        internal static bool GetBatonIndication(this IeUL_DPCH_Info_r11 ie)
        {
            // This is the release 11 variant of the same presence test. Presence alone counts, so
            // synchronisation parameters of any content indicate baton handover.
            return ie != null && ie.Optionaltdd != null &&
                   ie.Optionaltdd.Optionalul_TimingAdvance != null &&
                   ie.Optionaltdd.Optionalul_TimingAdvance.Optionalenabled != null &&
                   ie.Optionaltdd.Optionalul_TimingAdvance.Optionalenabled.Optionaltdd128 != null &&
                   ie.Optionaltdd.Optionalul_TimingAdvance.Optionalenabled.Optionaltdd128.
                                                                        Optionalul_SynchronisationParameters != null;
        }
    }
}
