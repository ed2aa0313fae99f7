/*
 * Tracks the latest radio technology and reacts to equipment disconnects for derived
 * TdscdmaTransportChannelBlerDownlink composers. BaseComposerTask offers a choice between two
 * receive branches. RadioTechnology elements update LatestRadioTechnology, and EquipmentDisconnect
 * elements mark the composed value out of context at the disconnect's UTC time. Derived classes
 * can read LatestRadioTechnology while composing.
 */
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.InformationElement;
using NORRIRA.Refinement;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.Refinement.Shared
{
    [ComposerDependency(InformationElementIdentity.RadioTechnology)]
    [ComposerDependency(InformationElementIdentity.EquipmentDisconnect)]
    public abstract class TdscdmaTransportChannelBlerDownlinkComposer : NORRIRA.InformationElement.TdscdmaTransportChannelBlerDownlinkComposer
    {
        protected IComposerTask BaseComposerTask
        {
            [System.Diagnostics.CodeAnalysis.SuppressMessage("StyleCop.CSharp.SpacingRules", "SA1009:ClosingParenthesisMustBeSpacedCorrectly", Justification = "Reviewed. Suppression is OK here.")]
            get
            {
                // A new task is built on each read, and each branch's lambda checks its own
                // identity before handing the element to its handler.
                return ComposerTaskBuilder.Choice
                (
                    ComposerTaskBuilder.Receive<NORRIRA.InformationElement.RadioTechnology>
                    (
                        ie => { return ie.IsInformationElement(InformationElementIdentity.RadioTechnology); },
                        OnRadioTechnology
                    ),

                    ComposerTaskBuilder.Receive<EquipmentDisconnect>
                    (
                        ie => { return ie.IsInformationElement(InformationElementIdentity.EquipmentDisconnect); },
                        OnEquipmentDisconnect
                    )
                );
            }
        }

        protected void OnRadioTechnology(InformationElement<NORRIRA.InformationElement.RadioTechnology, IdentityRepository.RadioTechnology> technology)
        {
            // A null or out-of-context element resets the value to 0 instead of keeping the
            // previous technology. For example, after an out-of-context element
            // LatestRadioTechnology reads 0 until an in-context one arrives.
            LatestRadioTechnology = technology.IsNotNullAndInContext() ? technology.Value : 0;
        }

        protected IdentityRepository.RadioTechnology LatestRadioTechnology { get; set; }

        private void OnEquipmentDisconnect(NORRIRA.InformationElement.EquipmentDisconnect ie)
        {
            CreateOutOfContext(ie.UtcTime);
        }
    }
}
