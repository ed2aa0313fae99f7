/*
 * Adds handling of transport channel status identities and equipment disconnects to the inherited
 * downlink block error rate composer. Each received identity is kept as the latest one. A null or
 * out-of-context identity, or any disconnect, calls CreateOutOfContext at that element's UtcTime.
 * Subclasses read the kept identity through the protected property and use BaseComposerTask for
 * these two inputs.
 */
using NORRIRA.Decoder.Messages.Internal;
using NORRIRA.Decoder.Messages.Sip;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.InformationElement;
using NORRIRA.Refinement.Composer;

namespace NORRIRA.Refinement.Shared
{
	[ComposerDependency(InformationElementIdentity.EquipmentDisconnect)]
	[ComposerDependency(InformationElementIdentity.WcdmaTransmissionChannelsStatusIntervalId)]
	public abstract class WcdmaTransportChannelDownlinkBlockErrorRateComposer : NORRIRA.InformationElement.WcdmaTransportChannelDownlinkBlockErrorRateComposer
	{
		/// <summary>
		/// Only the identity handler writes this, through the private setter.
		/// </summary>
		private WcdmaTransportChannelDownlinkIdentity latestWcdmaTransportChannelDownlinkIdentity;

		protected IComposerTask BaseComposerTask
		{
			get
			{
				// Each branch filters on the element identity named in one of the class's
				// ComposerDependency attributes.
				return ComposerTaskBuilder.Choice(
					ComposerTaskBuilder.Receive<WcdmaTransportChannelDownlinkIdentity>(ie => ie.IsInformationElement(InformationElementIdentity.WcdmaTransmissionChannelsStatusIntervalId), OnWcdmaTransportChannelDownlinkIdentity),
					ComposerTaskBuilder.Receive<EquipmentDisconnect>(ie => ie.IsInformationElement(InformationElementIdentity.EquipmentDisconnect), OnEquipmentDisconnect)
					);
			}
		}

		protected WcdmaTransportChannelDownlinkIdentity LatestWcdmaTransportChannelDownlinkIdentity
		{
			get
			{
				return this.latestWcdmaTransportChannelDownlinkIdentity;
			}
			private set
			{
				this.latestWcdmaTransportChannelDownlinkIdentity = value;
			}
		}

		private void OnWcdmaTransportChannelDownlinkIdentity(WcdmaTransportChannelDownlinkIdentity ie)
		{
			// The identity is stored before the context check, so even an out-of-context identity
			// becomes the latest one.
			LatestWcdmaTransportChannelDownlinkIdentity = ie;

			if (!ie.IsNotNullAndInContext())
			{
				CreateOutOfContext(ie.UtcTime);
			}
		}

		private void OnEquipmentDisconnect(EquipmentDisconnect ie)
		{
			CreateOutOfContext(ie.UtcTime);
		}
	}
}
