/*
 * Publishes, from each decoded EpsSystemInformationBlock6, one byte per UTRA FDD carrier that
 * carries a threshX_High, taken as twice its ReselectionThreshold. OnActivate joins the
 * disconnect, radio technology and block receivers in one Choice, and each handler ends in
 * CreateIfChanged, in CreateOutOfContext or in no output at all. A disconnect, or a radio
 * technology other than an in-context Lte value, marks the value out of context.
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
    [ComposerDependency(InformationElementIdentity.EquipmentDisconnect)]
    [ComposerDependency(InformationElementIdentity.RadioTechnology)]
    [ComposerDependency(MessageIdentity.EpsSystemInformationBlock6)]
    public sealed class EpsCellFddThresholdXHighUtraComposer : NORRIRA.InformationElement.EpsCellFddThresholdXHighUtraComposer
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
        /// Returns a new instance of this sealed type, which adds no fields, so it starts with
        /// nothing carried over.
        /// </summary>
        protected override IComposer OnCreateDefault()
        {
            return new EpsCellFddThresholdXHighUtraComposer();
        }

        private void OnEquipmentDisconnect(EquipmentDisconnect ie)
        {
            this.CreateOutOfContext(ie.UtcTime);
        }

        private void OnEpsSystemInformationBlock6(EpsSystemInformationBlock6 msg)
        {
            // A block that fails to decode produces no output, leaving the previous value in
            // place.
            if (msg.TryDecodeMessage() == false)
            {
                return;
            }

            List<byte> threshXHighUtra = new List<byte>();

            // Only when the block, its optional UTRA FDD carrier list and that list's sequence are
            // all present does anything get published; otherwise the handler returns silently.
            if (msg.Sib6 != null && msg.Sib6.OptionalcarrierFreqListUTRA_FDD != null && msg.Sib6.OptionalcarrierFreqListUTRA_FDD._sequence_1 != null)
            {
                foreach (IeCarrierFreqUTRA_FDD freqInfo in msg.Sib6.OptionalcarrierFreqListUTRA_FDD._sequence_1)
                {
                    // Carriers without threshX_High are skipped, so list positions do not follow
                    // carrier positions: three carriers where only the second has a threshold give
                    // a one-entry list.
                    if (freqInfo.threshX_High != null)
                    {
                        // Each threshold is doubled before the cast; a ReselectionThreshold of 6
                        // is stored as 12.
                        threshXHighUtra.Add((byte)(freqInfo.threshX_High.ReselectionThreshold * 2));
                    }
                }

                // A carrier list in which no carrier has a threshold counts as no value and goes
                // out of context instead of publishing an empty list.
                if (threshXHighUtra.Count > 0)
                {
                    CreateIfChanged(msg.UtcTime, threshXHighUtra);
                }
                else
                {
                    CreateOutOfContext(msg.UtcTime);
                }
            }
        }

        private void OnRadioTechnologyChange(RadioTechnology ie)
        {
            // Only an element that is non-null, in context and equal to Lte keeps the current
            // value; both other branches mark it out of context at the element's time.
            if (ie.IsNotNullAndInContext())
            {
                if (ie.Value == IdentityRepository.RadioTechnology.Lte)
                {
                
                }
                else
                {
                    this.CreateOutOfContext(ie.UtcTime);
                }
            }
            else
            {
                this.CreateOutOfContext(ie.UtcTime);
            }
        }
    }
}
