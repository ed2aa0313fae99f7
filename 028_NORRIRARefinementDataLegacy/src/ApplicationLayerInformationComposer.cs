/*
 * Turns decoded application reports into received and sent byte counts and downlink and uplink
 * throughput values, and marks all four out of context on certain RAS or NDIS action reports.
 * OnActivate registers one receive branch per message identity, and each branch routes a matching
 * message to its handler. Application reports create a value for each optional field that is
 * present, stamped with the message's UTC time. A RAS action of 3 or an NDIS action of 2 sends the
 * message time to Clear, which marks every value out of context.
 */
using System;
using NORRIRA.Refinement.Composer;
using NORRIRA.InformationElement;
using NORRIRA.Decoder.Messages.Data;
using NORRIRA.IdentityRepository;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.Business;
using NORRIRA.Decoder.Framework.MessageIdentification;

namespace NORRIRA.Refinement.Data.Legacy
{
	/// <summary>
	/// Provides methods that transforms <see cref="ApplicationReport"/> into <see cref="ApplicationLayerInformationComposer"/>
	/// </summary>	
	[ComposerDependency(MessageIdentity.LWDP_Application_Report)]
	[ComposerDependency(MessageIdentity.RAS_Action_Report)]
	[ComposerDependency(MessageIdentity.NDIS_Action_Report)]
	[ComposerProducerIdentity(ProducerIdentity.DataReport)]
	public class ApplicationLayerInformationComposer : NORRIRA.InformationElement.ApplicationLayerInformationComposer
	{
		#region Methods
		/// <summary>
		/// Activates this instance
		/// </summary>
		protected override IComposerTask OnActivate()
		{
			// Each branch pairs a message type with an identity check, matching the three
			// ComposerDependency attributes on the class.
			return ComposerTaskBuilder.Choice
			(
				ComposerTaskBuilder.Receive<ApplicationReport>(msg => msg.IsMessage(MessageIdentity.LWDP_Application_Report), OnApplicationReport), 
				ComposerTaskBuilder.Receive<RasActionReport>(msg => msg.IsMessage(MessageIdentity.RAS_Action_Report), OnRasActionReport),
				ComposerTaskBuilder.Receive<NdisActionReport>(msg => msg.IsMessage(MessageIdentity.NDIS_Action_Report), OnNdisActionReport)
			);
		}
		/// <summary>
		/// Creates a default composer
		/// </summary>
		protected override IComposer OnCreateDefault()
		{
			return new ApplicationLayerInformationComposer();
		}

		private void OnApplicationReport(ApplicationReport msg)
		{
			// Optional fields are read only after decoding succeeds, and an undecodable report
			// produces nothing.
			if (!msg.TryDecodeMessage()) return;
			// Each field is handled on its own, so a report carrying only sent bytes updates only
			// the sent value.
			if(msg.OptionalappBytesReceived != null) 
				this.CreateReceived(msg.UtcTime, new FileSize(msg.OptionalappBytesReceived.AppBytesReceived, Unit.Byte));
			if (msg.OptionalappBytesSent != null)
				this.CreateSent(msg.UtcTime, new FileSize(msg.OptionalappBytesSent.AppBytesSent, Unit.Byte));
            // Throughputs use Unit.KiloBytePerSecond while byte counts use Unit.Byte, so a field
            // value of 500 becomes 500 kB/s here but 500 bytes above.
            if (msg.OptionalappCurrentThroughputDl != null)
	            this.CreateThroughputDownlink(msg.UtcTime, new Throughput(msg.OptionalappCurrentThroughputDl.AppCurrentThroughputDl, Unit.KiloBytePerSecond));
            if (msg.OptionalappCurrentThroughputUl != null)
	            this.CreateThroughputUplink(msg.UtcTime, new Throughput(msg.OptionalappCurrentThroughputUl.AppCurrentThroughputUl, Unit.KiloBytePerSecond));
		}
		
		private void OnRasActionReport(RasActionReport msg)
		{
			if (!msg.TryDecodeMessage() || msg.OptionalrasAction == null) return;
			// Only action value 3 clears the values, and any other value is ignored.
			if (msg.OptionalrasAction.RasAction == 3)
				this.Clear(msg.UtcTime);
		}


        private void OnNdisActionReport(NdisActionReport msg)
        {
            // Both conditions must hold before the action is checked, and only value 2 clears the
            // values.
            if (msg.TryDecodeMessage() && msg.OptionalndisAction != null)
                if (msg.OptionalndisAction.NdisAction == 2)
                    this.Clear(msg.UtcTime);
        }
        private void Clear(UtcTime time)
		{
			// Covers each of the four values OnApplicationReport can create, all at the same time.
			this.CreateReceivedOutOfContext(time);
			this.CreateSentOutOfContext(time);
			this.CreateThroughputDownlinkOutOfContext(time);
			this.CreateThroughputUplinkOutOfContext(time);
		}
		#endregion

	}
}
