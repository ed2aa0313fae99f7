using NORRIRA.Decoder.Messages.OnDeviceMtsi;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Domain.Refinement;

namespace NORRIRA.Refinement.OnDevice.Event
{
	/// <summary>
	/// Event CS call initiated on an IP call request.<br/>
	/// Internal version of the composer. Revise versions as necessary.
	/// </summary>
	[ComposerDependency(MessageIdentity.OnDeviceSessionEventReport)]
	[ComposerProducerIdentity(ProducerIdentity.OnDevice)]
	public class CsCallInitiatedOnIPCallRequestComposer : NORRIRA.InformationElement.CsCallInitiatedOnIPCallRequestComposer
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
            return new CsCallInitiatedOnIPCallRequestComposer();
        }
        
        /// <summary>Wrapper method for OnSessionEventReport</summary>
        /// <param name="msg">Input Decoder.Messages.OnDeviceMtsi.OnDeviceSessionEventReport</param>
        private void OnSessionEventReport(OnDeviceSessionEventReport msg)
        {
			if (msg.TryDecodeMessage())
			{
				switch (msg.SessionEvent)
				{
					default:
						{
							break;
						}
					case SessionEvent.SetupConference:
						{
							CreateCsCallInitiatedOnIPCallRequestIncoming(msg.UtcTime);
							break;
						}
					case SessionEvent.SetupMoCall:
						{
							CreateCsCallInitiatedOnIPCallRequestOutgoing(msg.UtcTime);
							break;
						}
				}
			}
        }
	}
}
