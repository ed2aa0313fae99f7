/*
 * Registers a receiver for HiSilicon UE timeslot information messages, matched by the
 * HiSilicon_UsTsInformation identity, ahead of the inherited base task for TD-SCDMA timeslot
 * HS-PDSCH ISCP. OnCreateDefault returns a new instance of this class.
 */
namespace NORRIRA.Refinement.HiSilicon.LowLevelData {
	using DataModelLib=NORRIRA.DataModel;
	using HiSiliconMessage=NORRIRA.Decoder.Messages.HiSilicon.HiSiliconMessage;
	using NORRIRA.Refinement.Composer;
	using NORRIRA.Decoder.Messages.HiSilicon;
	using NORRIRA.InformationElement;
	using BusinessLib=NORRIRA.Business;
	using IdentityRepository;

	[ComposerDependency(MessageIdentity.HiSilicon_UsTsInformation)]
	[ComposerProducerIdentity(ProducerIdentity.Hisilicon)]
	public class TdscdmaTimeslotHsPdschIscpComposer : NORRIRA.Refinement.Shared.TdscdmaTimeslotHsPdschIscpComposer {

		public TdscdmaTimeslotHsPdschIscpComposer ( ) : base() {}

		protected override IComposerTask OnActivate ( ) { 
			return ComposerTaskBuilder.Choice(ComposerTaskBuilder.Receive<HiSiliconUeTsInformation>(msg => msg.IsMessage(MessageIdentity.HiSilicon_UsTsInformation), OnHiSiliconUeTsInformation), BaseComposerTask);
		}

		protected override Domain.Refinement.IComposer OnCreateDefault ( ) { 
			return new TdscdmaTimeslotHsPdschIscpComposer(); 
		}

		private void OnHiSiliconUeTsInformation(HiSiliconUeTsInformation msg)
		{
			if (!msg.TryDecodeMessage()) {
				return;
			}
		}
	}
}
