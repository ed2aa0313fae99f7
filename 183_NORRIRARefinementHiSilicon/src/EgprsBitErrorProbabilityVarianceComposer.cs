/*
 * Produces the EGPRS bit error probability variance IE from the same HiSilicon GASMEAS indication
 * that feeds the mean, extending the shared variance composer. The handler emits either a value or
 * an out-of-context record for every indication it receives.
 */
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.HiSilicon;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;

namespace NORRIRA.Refinement.HiSilicon
{
	/// <summary>
	/// Refinement composer class which is responsible for producing IE <see cref="NORRIRA.InformationElement.IEgprsBitErrorProbabilityVariance"/>
	/// </summary>
	[ComposerDependency(MessageIdentity.HiSiliconGPRSStatusGASMEASInd_IcmDecodeing)]
    [ComposerProducerIdentity(ProducerIdentity.HiSilicon)]
	public class EgprsBitErrorProbabilityVarianceComposer : Shared.EgprsBitErrorProbabilityVarianceComposer
	{
        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(BaseComposerTask, ComposerTaskBuilder.Receive<HiSiliconGPRSStatusGASMEASInd>(msg => msg.IsMessage(MessageIdentity.HiSiliconGPRSStatusGASMEASInd_IcmDecodeing), OnHiSiliconGprsStatusGasmeasInd));
        }

        protected override IComposer OnCreateDefault()
        {
            return new EgprsBitErrorProbabilityVarianceComposer();
        }

        private void OnHiSiliconGprsStatusGasmeasInd(HiSiliconGPRSStatusGASMEASInd msg)
        {
            // A decode failure is reported as out of context rather than ignored, stamped with the
            // message time.
            if (!msg.TryDecodeMessage())
            {
                CreateEgprsBitErrorProbabilityVarianceOutOfContext(msg.UtcTime);
                return;
            }

            // The coefficient must lie in 0..7, which keeps the byte cast exact, and a valid
            // downlink TFI must be known. For example, 9 or a missing TFI gives out of context.
            if (msg.BEPVariantCoefficient >= 0 && msg.BEPVariantCoefficient <= 7 && LatestTfiDownlink.IsNotNullAndIsValid())
            {
                Create(msg.UtcTime, (byte)msg.BEPVariantCoefficient);
            }
            else
            {
                CreateEgprsBitErrorProbabilityVarianceOutOfContext(msg.UtcTime);
            }
        }

        public EgprsBitErrorProbabilityVarianceComposer() 
		{
		}
	}
}
