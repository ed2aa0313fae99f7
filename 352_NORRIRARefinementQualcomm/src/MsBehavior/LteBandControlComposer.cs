/*
 * Reacts to internal band lock reports for LTE. A report showing the device on its desired band
 * yields an out-of-context record. Any other LTE lock state passes NoUserBandLock to
 * CreateIfChanged, and the base class's shared task remains an alternative receiver.
 */
using NORRIRA.Decoder.Messages.Internal;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.InformationElement;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Shared;

namespace NORRIRA.Refinement.Qualcomm.MsBehavior
{
	[ComposerDependency(MessageIdentity.INTERNALPROTOCOLBANDLOCKREPORT)]
	[ComposerProducerIdentity(ProducerIdentity.Qualcomm)]
	public class LteBandControlComposer : NORRIRA.Refinement.Shared.LteBandControlComposer
	{
		protected override IComposerTask OnActivate()
		{
			return ComposerTaskBuilder.Choice(
				ComposerTaskBuilder.Receive(
					msg=> msg.IsMessage(MessageIdentity.INTERNALPROTOCOLBANDLOCKREPORT),
					(InternalProtocolBandLockReport msg)=> OnInternalProtocolBandLockReport(msg)),
				base.SharedComposerTask);
		}
		protected override IComposer OnCreateDefault()
		{
			return new LteBandControlComposer ();
		}

		void OnInternalProtocolBandLockReport(InternalProtocolBandLockReport msg)
		{
			// A report that fails to decode, or one for another technology, produces nothing.
			if(msg.TryDecodeMessage() && msg.technology == LockedTechnology.LTE)
			{
				// Being on the desired band returns early with an out-of-context record instead of
				// a behavior value.
				if(msg.locked == LockedOnBand.OnDesiredBand)
				{
					base.CreateOutOfContext(msg.UtcTime);
					return;
				}

				// Every other lock state for LTE maps to NoUserBandLock.
				base.CreateIfChanged(msg.UtcTime, MobileBehaviorModified.NoUserBandLock);
			}
		}
	}
}
