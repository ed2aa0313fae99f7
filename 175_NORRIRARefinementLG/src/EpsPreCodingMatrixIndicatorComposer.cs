/*
 * Reports the wideband precoding matrix indicator from LG CQI information messages, beside the
 * inherited base task. The handler acts only when the message decodes, the latest radio technology
 * is valid and LTE, and the RRC state is in service. It then takes the PMI for the reported rank.
 * It reports out of context when validity is not 1 or the rank has no mapping.
 */
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.InformationElement;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.InformationElement;
using DecodedMessage = NORRIRA.Decoder.Framework.MessageIdentification.DecodedMessage;
using LGLteL1CqiInformation = NORRIRA.Decoder.Messages.LG.LGLteL1CqiInformation;


namespace NORRIRA.Refinement.LG
{
    using NORRIRA.Refinement.Shared;

    /// <seealso cref="NORRIRA.Refinement.Shared.EpsPreCodingMatrixIndicatorComposer"/>
    [ComposerProducerIdentity(ProducerIdentity.SSF)]
    [ComposerDependency(MessageIdentity.EnvelopeContent43809)]
    public class EpsPreCodingMatrixIndicatorComposer : NORRIRA.Refinement.Shared.EpsPreCodingMatrixIndicatorComposer
    {
        /// <summary>
        /// The LG receive task for EnvelopeContent43809 and the base task are alternatives for each
        /// incoming message.
        /// </summary>
        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(
                ComposerTaskBuilder.Receive<LGLteL1CqiInformation>(
                   msg => msg.IsMessage(MessageIdentity.EnvelopeContent43809),
                   OnLGLteL1CqiInformationMessage),
                this.BaseComposerTask);
        }

        protected override IComposer OnCreateDefault()
        {
            return new EpsPreCodingMatrixIndicatorComposer();
        }

        private void OnLGLteL1CqiInformationMessage(LGLteL1CqiInformation msg)
        {
            // Messages that fail to decode are ignored and change nothing.
            if (!msg.TryDecodeMessage())
            {
                return;
            }

            // All three conditions must hold. Otherwise the message produces no output, not even
            // out of context.
            if (this.LatestRadioTechnology.IsNotNullAndIsValid() &&
                this.LatestRadioTechnology.Value == NORRIRA.IdentityRepository.RadioTechnology.Lte &&
                EpsRrcState.IsInService(this.LatestEpsRrcState))
            {
                // Any validity other than 1 ends the context before the rank is examined.
                if (msg.Validity != 1)
                {
                    this.CreateOutOfContext(msg.UtcTime);
                    return;
                }

                // Validity is available assume the message in in context

                switch ((byte)msg.Rank)
                {
                    case 0: //rank 1
                        this.CreateIfChanged(msg.UtcTime, msg.WidebandCqiInformation.Rank1Pmi);
                        break;
                    case 1: //rank 2
                        this.CreateIfChanged(msg.UtcTime, msg.WidebandCqiInformation.Rank2Pmi);
                        break;
                    // Rank values of 2 or more have no PMI field here, so they report out of
                    // context.
                    default:
                        this.CreateOutOfContext(msg.UtcTime);
                        break;
                }
            }
	    }
    }
}
