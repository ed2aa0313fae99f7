/*
 * Gathers the GERAN carrier numbers listed in each decoded EpsSystemInformationBlock7 and
 * publishes them as one list of GsmArfcn. The class is abstract and has no OnActivate of its own;
 * SharedComposerTask gives subclasses the Choice of disconnect, radio technology and block
 * receivers to return. A disconnect, or a radio technology that is not an in-context Lte value,
 * marks the value out of context, as does a block whose carrier sets yield no numbers.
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

    [ComposerDependency(MessageIdentity.EpsSystemInformationBlock7)]
    [ComposerDependency(InformationElementIdentity.RadioTechnology)]
    [ComposerDependency(InformationElementIdentity.EquipmentDisconnect)]
    public abstract class EpsCellGeranArfcnComposer : NORRIRA.InformationElement.EpsCellGeranArfcnComposer
    {
        /// <summary>
        /// Each read builds a new Choice task from the three private handlers, so subclasses get
        /// working receivers without seeing those handlers.
        /// </summary>
        protected IComposerTask SharedComposerTask
        {
            get
            {
                return ComposerTaskBuilder.Choice(
                    ComposerTaskBuilder.Receive<EquipmentDisconnect>(ie => ie.IsInformationElement(InformationElementIdentity.EquipmentDisconnect), OnEquipmentDisconnect),
                    ComposerTaskBuilder.Receive<RadioTechnology>(ie => ie.IsInformationElement(InformationElementIdentity.RadioTechnology), OnRadioTechnologyChange),
                    ComposerTaskBuilder.Receive<EpsSystemInformationBlock7>(msg => msg.IsMessage(MessageIdentity.EpsSystemInformationBlock7), OnEpsSystemInformationBlock7)
                );
            }
        }

        private void OnEquipmentDisconnect(EquipmentDisconnect ie)
        {
            this.CreateOutOfContext(ie.UtcTime);
        }

        private void OnEpsSystemInformationBlock7(EpsSystemInformationBlock7 msg)
        {
            // A block that fails to decode is ignored, leaving the last published list unchanged.
            if (msg.TryDecodeMessage() == false)
            {
                return;
            }

            List<GsmArfcn> arfcnValues;
            // Without the block, its optional carrier list or that list's sequence, the handler
            // returns at the else branch with no output, which also keeps arfcnValues from being
            // read unassigned.
            if (msg.Sib7 != null && msg.Sib7.OptionalcarrierFreqsInfoList != null && msg.Sib7.OptionalcarrierFreqsInfoList._sequence_1 != null)
            {
                arfcnValues = new List<GsmArfcn>();

                foreach (IeCarrierFreqsInfoGERAN carrierFreqsInfoGERAN in msg.Sib7.OptionalcarrierFreqsInfoList._sequence_1)
                {
                    // A carrier set without carrierFreqs adds nothing; each present set always
                    // adds its startingARFCN first.
                    if (carrierFreqsInfoGERAN.carrierFreqs != null)
                    {
                        arfcnValues.Add(new GsmArfcn((short)carrierFreqsInfoGERAN.carrierFreqs.startingARFCN.ARFCN_ValueGERAN));

                        if (carrierFreqsInfoGERAN.carrierFreqs.OptionalexplicitListOfARFCNs != null)
                        {
                            // Explicitly listed numbers follow the starting number in their given
                            // order, with no check for repeats.
                            foreach (IeARFCN_ValueGERAN explicitListOfArfcn in carrierFreqsInfoGERAN.carrierFreqs.OptionalexplicitListOfARFCNs._sequence_1)
                            {
                                arfcnValues.Add(new GsmArfcn((short)explicitListOfArfcn.ARFCN_ValueGERAN));
                            }
                        }

                        if (carrierFreqsInfoGERAN.carrierFreqs.OptionalequallySpacedARFCNs != null)
                        {
                            // The loop starts at 1 because the starting number, step 0, was
                            // already added above, so numberOfFollowingARFCNs extra entries are
                            // added.
                            for (int i = 1; i <= carrierFreqsInfoGERAN.carrierFreqs.OptionalequallySpacedARFCNs.numberOfFollowingARFCNs; ++i)
                            {
                                // Each step adds spacing times i to the start and wraps at 1024; a
                                // start of 1020, spacing 3 and two following numbers give 1023 and
                                // then 1026 % 1024 = 2.
                                arfcnValues.Add(new GsmArfcn((short)((carrierFreqsInfoGERAN.carrierFreqs.startingARFCN.ARFCN_ValueGERAN + carrierFreqsInfoGERAN.carrierFreqs.OptionalequallySpacedARFCNs.arfcn_Spacing * i) % 1024)));
                            }
                        }
                    }
                }
            }
            else
            {
                return;
            }

            // Carrier sets that are present but contribute no numbers go out of context instead of
            // publishing an empty list.
            if (arfcnValues.Count > 0)
            {
                this.CreateIfChanged(msg.UtcTime, arfcnValues);
            }
            else
            {
                this.CreateOutOfContext(msg.UtcTime);
            }
        }

        private void OnRadioTechnologyChange(RadioTechnology ie)
        {
            // Only a non-null, in-context Lte value keeps the current list; anything else marks it
            // out of context at the element's time.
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
