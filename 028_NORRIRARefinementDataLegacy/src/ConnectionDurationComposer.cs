/*
 * Turns the optional connection duration in application reports into a duration value, and marks
 * it out of context when a RAS action of 3 or an NDIS action of 2 arrives. Dispatch follows the
 * same pattern as the other composers: one receive branch per message identity, and each output is
 * stamped with the message's UTC time.
 */
using System;
using NORRIRA.Refinement.Composer;
using NORRIRA.InformationElement;
using NORRIRA.Decoder.Messages.Data;
using NORRIRA.IdentityRepository;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Business;
using NORRIRA.Domain.Refinement;

namespace NORRIRA.Refinement.Data.Legacy
{
	/// <summary>
	/// Provides methods that transforms <see cref="ApplicationReport"/> into <see cref="ConnectionDurationComposer"/>
	/// </summary>	
	[ComposerDependency(MessageIdentity.LWDP_Application_Report)]
	[ComposerDependency(MessageIdentity.RAS_Action_Report)]
	[ComposerDependency(MessageIdentity.NDIS_Action_Report)]
	[ComposerProducerIdentity(ProducerIdentity.DataReport)]
	public class ConnectionDurationComposer : NORRIRA.InformationElement.ConnectionDurationComposer
	{
		#region Methods
		/// <summary>
		/// Activates this instance
		/// </summary>
		protected override IComposerTask OnActivate()
		{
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
			return new ConnectionDurationComposer();
		}
        private void OnApplicationReport(ApplicationReport msg)
        {
            // The field is read as seconds, so a value of 90 becomes a Duration of 1 min 30 s.
            // Reports that fail to decode or lack the field are skipped.
            if (msg.TryDecodeMessage() && msg.OptionalconnectionDuration != null)
                Create(msg.UtcTime, new Duration(TimeSpan.FromSeconds(msg.OptionalconnectionDuration.ConnectionDuration)));
        }
		private void OnRasActionReport(RasActionReport msg)
		{
			// A decode failure or a missing action field ends handling before the action value is
			// read.
			if (!msg.TryDecodeMessage() || msg.OptionalrasAction == null) return; 
			if (msg.OptionalrasAction.RasAction == 3)
				this.Clear(msg.UtcTime);
		}


        private void OnNdisActionReport(NdisActionReport msg)
        {
            if (msg.TryDecodeMessage() && msg.OptionalndisAction != null)
                if (msg.OptionalndisAction.NdisAction == 2)
                    this.Clear(msg.UtcTime);
        }
        private void Clear(UtcTime time)
		{
			// Only the single duration value is marked out of context here.
			this.CreateOutOfContext(time);
		}
		#endregion
	}
}
