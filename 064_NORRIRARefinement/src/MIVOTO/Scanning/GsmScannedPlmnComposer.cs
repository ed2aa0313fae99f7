/*
 * Uses the shared GSM scanned-PLMN logic unchanged and adds only the producer identity and a
 * factory for new instances.
 */
namespace NORRIRA.Refinement.MIVOTO.Scanning
{
	using Composer;
	using DataModel;
	using Decoder.Framework.MessageIdentification;
	using Decoder.Messages.BraneNia;
	using Domain;
	using Domain.Refinement;
	using Business;
	using IdentityRepository;
	
	[ComposerProducerIdentity(ProducerIdentity.FusionMivoto)]
	public class GsmScannedPlmnComposer : Shared.Scanning.GsmScannedPlmnComposer
	{
		protected override IComposerTask OnActivate()
		{
			// The base class supplies the whole task, built from Layer 3 input, so nothing here
			// adds message handling.
			return SharedFromLayer3ComposerTask;
		}

		protected override IComposer OnCreateDefault()
		{
			return new GsmScannedPlmnComposer();
		}
	}
}
