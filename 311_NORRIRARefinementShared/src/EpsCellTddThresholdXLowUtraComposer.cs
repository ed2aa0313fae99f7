/*
 * Publishes, from each decoded EpsSystemInformationBlock6, one byte per UTRA TDD carrier that
 * carries a threshX_Low, taken as twice its ReselectionThreshold. OnActivate joins the disconnect,
 * radio technology and block receivers in one Choice, and each handler either publishes a list,
 * marks the value out of context or publishes nothing. A disconnect, or a radio technology that is
 * not an in-context Lte value, marks the value out of context.
 */
namespace NORRIRA.Refinement.Shared
{
    using NORRIRA.Business;
    using NORRIRA.Decoder.Messages.L3Eps;
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.IdentityRepository;
    using NORRIRA.InformationElement;
    using NORRIRA.Refinement.Composer;
    using NORRIRA.Refinement.InformationElement;
    using System.Collections.Generic;
    using RadioTechnology = NORRIRA.InformationElement.RadioTechnology;

    [ComposerProducerIdentity(ProducerIdentity.RefinementShared)]
    [ComposerDependency(MessageIdentity.EpsSystemInformationBlock6)]
    [ComposerDependency(InformationElementIdentity.RadioTechnology)]
    [ComposerDependency(InformationElementIdentity.EquipmentDisconnect)]
    public sealed class EpsCellTddThresholdXLowUtraComposer : NORRIRA.InformationElement.EpsCellTddThresholdXLowUtraComposer
    {
        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(
                ComposerTaskBuilder.Receive<EquipmentDisconnect>(ie => ie.IsInformationElement(InformationElementIdentity.EquipmentDisconnect), OnEquipmentDisconnect),
                ComposerTaskBuilder.Receive<RadioTechnology>(ie => ie.IsInformationElement(InformationElementIdentity.RadioTechnology), OnRadioTechnologyChange),
                ComposerTaskBuilder.Receive<EpsSystemInformationBlock6>(msg => msg.IsMessage(MessageIdentity.EpsSystemInformationBlock6), OnEpsSystemInformationBlock6)
            );
        }

        /// <summary>
        /// Returns a new instance of this sealed type, which declares no fields, so nothing is
        /// carried into the new composer.
        /// </summary>
        protected override IComposer OnCreateDefault()
        {
            return new EpsCellTddThresholdXLowUtraComposer();
        }

        private void OnEquipmentDisconnect(EquipmentDisconnect ie)
        {
            this.CreateOutOfContext(ie.UtcTime);
        }

        private void OnEpsSystemInformationBlock6(EpsSystemInformationBlock6 msg)
        {
            // A block that fails to decode leaves the last published value untouched.
            if (!msg.TryDecodeMessage())
            {
                return;
            }

            List<byte> threshXLowUtra = new List<byte>();

            // With the block, its optional UTRA TDD carrier list or that list's sequence missing,
            // nothing at all is published, not even an out-of-context mark.
            if (msg.Sib6 != null && msg.Sib6.OptionalcarrierFreqListUTRA_TDD != null && msg.Sib6.OptionalcarrierFreqListUTRA_TDD._sequence_1 != null)
            {
                foreach (IeCarrierFreqUTRA_TDD freqInfo in msg.Sib6.OptionalcarrierFreqListUTRA_TDD._sequence_1)
                {
                    // Carriers lacking threshX_Low are skipped, so the list can be shorter than
                    // the carrier list and its positions need not match carrier positions.
                    if (freqInfo.threshX_Low != null)
                    {
                        // The threshold is doubled before the cast to byte; a ReselectionThreshold
                        // of 4 is stored as 8.
                        threshXLowUtra.Add((byte)(freqInfo.threshX_Low.ReselectionThreshold * 2));
                    }
                }

                // If no carrier had a threshold, the value goes out of context rather than being
                // published as an empty list.
                if (threshXLowUtra.Count > 0)
                {
                    this.CreateIfChanged(msg.UtcTime, threshXLowUtra);
                }
                else
                {
                    this.CreateOutOfContext(msg.UtcTime);
                }
            }
        }

        private void OnRadioTechnologyChange(RadioTechnology ie)
        {
            // Returns early only for a non-null, in-context Lte value, keeping the current list;
            // every other element falls through to the out-of-context mark.
            if (ie.IsNotNullAndInContext() && ie.Value == IdentityRepository.RadioTechnology.Lte)
            {
                return;
            }

            this.CreateOutOfContext(ie.UtcTime);
        }
    }
}
