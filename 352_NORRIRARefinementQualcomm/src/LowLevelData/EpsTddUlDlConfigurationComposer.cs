/*
 * Feeds the shared TDD UL/DL configuration composer from three Qualcomm sources: MAC TDD ACK/NAK
 * reports, RRC OTA packets read as downlink common configuration, and the RRC TDD configuration
 * message. Each handler decodes its message and checks that the needed optional blocks exist. It
 * then passes the message's UTC time and TDD subframe assignment to the inherited CreateIfChanged,
 * so all three sources share one path. The receives are offered together with the shared composer
 * task through a choice, so whichever matching message arrives next is handled.
 */
namespace NORRIRA.Refinement.Qualcomm.LowLevelData
{
	using System.Linq;
	using Business;
	using Composer;
	using DataModel;
	using Decoder.Messages.Qualcomm;
	using Domain.Refinement;
	using IdentityRepository;

	/// <summary>
	/// Refines the Eps TDD UL/DL configuration from incoming TddSubframeAssignments.
	/// </summary>
	[ComposerDependency(MessageIdentity.LTE_RRC_TDD_CONFIGURATION_VERSION31)]
	[ComposerProducerIdentity(ProducerIdentity.NORRIRA_Investigation_17_x_Nexus_Mobile)]
	[ComposerDependency(MessageIdentity.LTE_MAC_TDD_UL_DL_ACK_NAK_REPORT)]
	[ComposerDependency(MessageIdentity.LTE_RRC_OTA_PACKET)]
	public class EpsTddUlDlConfigurationComposer:
		NORRIRA.Refinement.Shared.EpsTddUlDlConfigurationComposer
	{
		/// <summary>
		/// Called when the composer is activated.
		/// </summary>
		/// <returns>The 'seed' task for the composer.</returns>
		protected override IComposerTask OnActivate()
		{
			// Each Receive predicate matches exactly one message identity, and these identities
			// are the ones listed in the class's ComposerDependency attributes.
			return ComposerTaskBuilder.Choice(
				this.SharedComposerTask,
				ComposerTaskBuilder.Receive<QualcommLteTddAckNakReport>(delegate(IIdentifiable msg) { return msg.IsMessage(MessageIdentity.LTE_MAC_TDD_UL_DL_ACK_NAK_REPORT); }, OnQualcommLteTddAckNakReport),
				ComposerTaskBuilder.Receive<QualcommLteDownlinkCommonConfiguration>(delegate(IIdentifiable msg) { return msg.IsMessage(MessageIdentity.LTE_RRC_OTA_PACKET); }, OnQualcommLteDownlinkCommonConfiguration),
				ComposerTaskBuilder.Receive<QualcommLteTddConfiguration>(delegate(IIdentifiable msg) { return msg.IsMessage(MessageIdentity.LTE_RRC_TDD_CONFIGURATION_VERSION31); }, OnQualcommLteTddConfiguration)
			);
		}

		/// <summary>
		/// Called on create default.
		/// </summary>
		/// <returns>The new <see cref="IComposer" />.</returns>
		protected override IComposer OnCreateDefault()
		{
			return new EpsTddUlDlConfigurationComposer();
		}


		#region OnQualcommLteTddAckNakReport

		private void OnQualcommLteTddAckNakReport(QualcommLteTddAckNakReport msg)
		{
            // A report that fails to decode or lacks its version 1 block is dropped without any
            // update.
            if (msg.TryDecodeMessage() && msg.OptionalVersion1 != null)
			{
				this.CreateIfChanged(msg.UtcTime, msg.OptionalVersion1.TddSubframeAssignment);
			}
		}

		#endregion OnQualcommLteTddAckNakReport


		#region OnQualcommLteDownlinkCommonConfiguration

		private void OnQualcommLteDownlinkCommonConfiguration(QualcommLteDownlinkCommonConfiguration msg)
		{
			// An OTA packet only yields a subframe assignment when its TDD common configuration
			// block is present. Both optional levels are therefore checked before dereferencing,
			// and any other packet is ignored.
			if (msg.TryDecodeMessage() && msg.OptionalVersion1 != null && msg.OptionalVersion1.OptionalTddCommonConfiguration != null)
			{
				this.CreateIfChanged(msg.UtcTime, msg.OptionalVersion1.OptionalTddCommonConfiguration.TddSubframeAssignment);
			}
		}

		#endregion OnQualcommLteDownlinkCommonConfiguration


		#region OnQualcommLteTddConfiguration

		private void OnQualcommLteTddConfiguration(QualcommLteTddConfiguration msg)
		{
			if (msg.TryDecodeMessage() && (msg.OptionalVersion1 != null))
			{
				this.CreateIfChanged(msg.UtcTime, msg.OptionalVersion1.TddSubframeAssignment);
			}
		}

		#endregion OnQualcommLteTddConfiguration
	}
}
