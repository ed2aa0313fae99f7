using NORRIRA.Decoder.Messages.OnDeviceMtsi;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Domain.Refinement;

namespace NORRIRA.Refinement.OnDevice.Event
{
	/// <summary>
	/// Event CS fall back during IP multimedia session setup (Initial dialling, ringing, and answering of a call) indicating that the mobile has camped on a circuit switched RAT due to the call (Mobile Originated or Mobile Terminated).<br/>
	/// Internal version of the composer. Revise versions as necessary.
	/// </summary>
	[ComposerDependency(MessageIdentity.OnDeviceSessionEventReport)]
	[ComposerProducerIdentity(ProducerIdentity.OnDevice)]
	public class CsfbDuringIPCallSetupComposer : NORRIRA.InformationElement.CsfbDuringIPCallSetupComposer
	{
		#region ADAPTIVE TASK ACTIVATION
		/// <summary>
		/// Handles dependee callback registrations and handlers.
		/// </summary>
		/// <returns>Returns the trigger composer task for the first set of assemblies of this class.</returns>
        protected override IComposerTask OnActivate()
        {
        	return ComposerTaskBuilder.Choice
				(
					// Description: Handler for a dependee IComposerTask.
					ComposerTaskBuilder.Receive<OnDeviceSessionEventReport>(
						msg => msg.IsMessage(MessageIdentity.OnDeviceSessionEventReport),
						OnSessionEventReport)
				);
        }
		#endregion ADAPTIVE TASK ACTIVATION
		
		/// <summary>Creates an instance of this class.</summary>
        /// <returns>An instance.</returns>
        protected override IComposer OnCreateDefault()
        {
            return new CsfbDuringIPCallSetupComposer();
        }
        
        /// <summary>Wrapper method for OnSessionEventReport</summary>
        /// <param name="msg">Input Decoder.Messages.OnDeviceMtsi.OnDeviceSessionEventReport</param>
        private void OnSessionEventReport(OnDeviceSessionEventReport msg)
        {
			if (msg.TryDecodeMessage() && msg.SessionEvent == SessionEvent.CsfbCallSetup)
			{
				Create(msg.UtcTime);
			}
        }
	}
}
