/*
 * Supplies the Qualcomm PN increment for EV-DO Revision 0B by reading it from multicarrier pilot
 * sets messages. Other inputs go to the base task, which is listed after this handler.
 */
using NORRIRA.Business;
using NORRIRA.Decoder.Messages.Qualcomm;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using SharedInformationElements = NORRIRA.Refinement.Shared;
using DomainInformationElement = NORRIRA.Domain.Refinement.InformationElement;

namespace NORRIRA.Refinement.Qualcomm.ServingChannel
{
    [ComposerProducerIdentity(ProducerIdentity.Qualcomm)]
    [ComposerDependency(MessageIdentity.Qualcomm1xEvdoMulticarrierPilotSets)]
    public class CdmaPilotPNIncrementComposer : SharedInformationElements.CdmaPilotPNIncrementComposer
    {
        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(
                    ComposerTaskBuilder.Receive<Qualcomm1xEvdoMulticarrierPilotSets>(msg => msg.IsMessage(MessageIdentity.Qualcomm1xEvdoMulticarrierPilotSets),
                            OnQualcomm1XEvdoMulticarrierPilotSetsMessage),
                    this.BaseComposerTask);
        }

        protected override IComposer OnCreateDefault()
        {
            return new CdmaPilotPNIncrementComposer();
        }

        private void OnQualcomm1XEvdoMulticarrierPilotSetsMessage(Qualcomm1xEvdoMulticarrierPilotSets msg)
        {
            // Only a valid revision equal to 0B lets the message be decoded; for any other
            // revision, or when decoding fails, nothing is produced.
            if (DomainInformationElement.IsNotNullAndIsValid(this.LatestEvdoRevision))
            {
                if (this.LatestEvdoRevision.Value == EvdoRevisionValue.Revision0B)
                {
                    if (msg.TryDecodeMessage())
                    {
                        // The decoded increment and the message time go to CreateIfChanged on
                        // every decoded message; repeated values are not filtered here.
                        this.CreateIfChanged(msg.UtcTime, msg.PnIncrement);
                    }
                }
            }
        }

    }
}
