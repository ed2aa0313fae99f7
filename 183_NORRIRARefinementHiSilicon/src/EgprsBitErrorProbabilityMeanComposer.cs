/*
 * Produces the EGPRS mean bit error probability IE from HiSilicon GPRS status GASMEAS indications.
 * Every received indication yields either a value or an out-of-context record.
 */
using NORRIRA.Business;
using NORRIRA.Decoder.Messages.HiSilicon;
using NORRIRA.Domain.Refinement;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;

namespace NORRIRA.Refinement.HiSilicon
{
	/// <summary>
	/// Refinement composer class which is responsible for producing IE <see cref="NORRIRA.InformationElement.IEgprsBitErrorProbabilityMean"/>
	/// </summary>
	[ComposerDependency(MessageIdentity.HiSiliconGPRSStatusGASMEASInd_IcmDecodeing)]
	[ComposerProducerIdentity(ProducerIdentity.HiSilicon)]
	public class EgprsBitErrorProbabilityMeanComposer : Shared.EgprsBitErrorProbabilityMeanComposer
	{
		protected override IComposerTask OnActivate()
		{
			return ComposerTaskBuilder.Choice(BaseComposerTask, ComposerTaskBuilder.Receive<HiSiliconGPRSStatusGASMEASInd>(msg => msg.IsMessage(MessageIdentity.HiSiliconGPRSStatusGASMEASInd_IcmDecodeing), OnHiSiliconGprsStatusGasmeasInd));
		}

		protected override IComposer OnCreateDefault()
		{
			return new EgprsBitErrorProbabilityMeanComposer();
		}

		private void OnHiSiliconGprsStatusGasmeasInd(HiSiliconGPRSStatusGASMEASInd msg)
		{
			// All three conditions must hold: decoding succeeds, MeanBEP lies in 0..31 so the byte
			// cast keeps it exact, and the base class holds a valid downlink TFI. For example, 40,
			// or any value with no downlink TFI, goes to the out-of-context branch.
			if (msg.TryDecodeMessage() && msg.MeanBEP >= 0 && msg.MeanBEP <= 31 && LatestTfiDownlink.IsNotNullAndIsValid())
			{
				Create(msg.UtcTime, (byte)msg.MeanBEP);
			}
			else
			{
				CreateEgprsBitErrorProbabilityMeanOutOfContext(msg.UtcTime);
			}
		}
	}
}
