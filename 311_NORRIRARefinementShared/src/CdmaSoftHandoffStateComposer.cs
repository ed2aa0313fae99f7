/*
 * Reports the CDMA soft handoff state as the number of pilots in the active set, evaluated at most
 * once per compose cycle. The technology and active-set handlers only cache their element and
 * raise a change flag. When the flag is set, OnFinalCompose2 checks that the technology is CDMA or
 * EVDO and that the active set is in context with 1 to 6 entries. If so it passes the count to
 * CreateIfChanged, and otherwise it marks the output out of context. It clears the flag at the end
 * of every call. Equipment disconnect marks the output out of context immediately and leaves the
 * flag alone.
 */
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.InformationElement;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Utility;

using RadioTechnology = NORRIRA.InformationElement.RadioTechnology;

namespace NORRIRA.Refinement.Shared
{
    /// <summary>
    /// Cdma Soft Handoff State composer.
    /// </summary>
    [ComposerDependency(InformationElementIdentity.CdmaActiveSetChannelPilotPn)]
    [ComposerDependency(MessageIdentity.SipRegister)]
    [ComposerDependency(InformationElementIdentity.EquipmentDisconnect)]
    [ComposerDependency(InformationElementIdentity.ActiveSetTechnology)]
    [ComposerProducerIdentityAttribute(ProducerIdentity.Common)]
    public sealed class CdmaSoftHandoffStateComposer : NORRIRA.InformationElement.CdmaSoftHandoffStateComposer
    {
        private RadioTechnology radioTechnology;
        private InternalCdmaActiveSetChannelPilotPn internalCdmaActiveSetChannelPilotPn;
        /// <summary>
        /// Set by either caching handler and cleared at the end of each final compose, so
        /// evaluation runs only in cycles where one of those inputs arrived.
        /// </summary>
        private bool somethingHasChanged;

        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(
                ComposerTaskBuilder.Receive<RadioTechnology>(ie => ie.IsInformationElement(InformationElementIdentity.ActiveSetTechnology), OnRadioTechnology),
                ComposerTaskBuilder.Receive<InternalCdmaActiveSetChannelPilotPn>(ie => ie.IsInformationElement(InformationElementIdentity.CdmaActiveSetChannelPilotPn), OnInternalCdmaActiveSetChannelPilotPn),
                ComposerTaskBuilder.Receive<EquipmentDisconnect>(ie => ie.IsInformationElement(InformationElementIdentity.EquipmentDisconnect), OnEquipmentDisconnect));
        }

        protected override IComposer OnCreateDefault()
        {
            return new CdmaSoftHandoffStateComposer();
        }

        protected override void OnFinalCompose2(IIdentifiable producerInput)
        {
            base.OnFinalCompose2(producerInput);

            if (somethingHasChanged)
            {
                if (NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(radioTechnology))
                {
                    // Soft handoff is reported for both CDMA and EVDO. Every other technology is
                    // out of context.
                    if ((radioTechnology.Value == NORRIRA.IdentityRepository.RadioTechnology.CDMA) || (radioTechnology.Value == NORRIRA.IdentityRepository.RadioTechnology.EVDO))
                    {
                        if (NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(internalCdmaActiveSetChannelPilotPn))
                        {
                            // A count from 1 to 6 is cast straight to the enum, so three pilots
                            // give (CdmaSoftHandoffStateValue)3. A count of zero, or more than
                            // six, gives out of context.
                            if ((internalCdmaActiveSetChannelPilotPn.Value.Count >= 1) && (internalCdmaActiveSetChannelPilotPn.Value.Count <= 6))
                            {
                                CreateIfChanged(producerInput.UtcTime, (CdmaSoftHandoffStateValue)internalCdmaActiveSetChannelPilotPn.Value.Count);
                            }
                            else
                            {
                                CreateOutOfContext(producerInput.UtcTime);
                            }
                        }
                        else
                        {
                            CreateOutOfContext(producerInput.UtcTime);
                        }
                    }
                    else
                    {
                        CreateOutOfContext(producerInput.UtcTime);
                    }
                }
                else
                {
                    CreateOutOfContext(producerInput.UtcTime);
                }
            }

            // Cleared whether or not anything was created, so the next cycle is evaluated only if
            // new technology or active-set input arrives.
            somethingHasChanged = false;
        }

        private void OnInternalCdmaActiveSetChannelPilotPn(InternalCdmaActiveSetChannelPilotPn ie)
        {
            internalCdmaActiveSetChannelPilotPn = ie;

            somethingHasChanged = true;
        }

        private void OnRadioTechnology(RadioTechnology ie)
        {
            radioTechnology = ie;

            somethingHasChanged = true;
        }

        private void OnEquipmentDisconnect(EquipmentDisconnect ie)
        {
            // Disconnect does not touch the cached technology or active set. The next input that
            // raises the flag therefore re-evaluates using whichever of the two was not replaced.
            CreateOutOfContext(ie.UtcTime);
        }
    }
}
