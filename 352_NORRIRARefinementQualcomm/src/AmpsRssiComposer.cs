using NORRIRA.Business;
using NORRIRA.Decoder.Messages.Qualcomm;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.InformationElement;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Shared;
using ActiveSet = NORRIRA.Refinement.Qualcomm.ActiveSet;

namespace NORRIRA.Refinement.Qualcomm
{
	/// <summary>
	/// Calculates the RSSI value for Qualcomm using the latest received Qualcomm messages.
	/// </summary>

	[ComposerProducerIdentity(ProducerIdentity.Qualcomm1xEvDOMessagingInterface)]
	[ComposerDependency(MessageIdentity.QualcommAnalogVoiceChannel)]
	[ComposerDependency(MessageIdentity.QualcommStatus)]
	[ComposerDependency(MessageIdentity.QualcommIS2000Status)]
	public class AmpsRssiComposer : NORRIRA.Refinement.Shared.AmpsRssiComposer
	{		
		/// <summary>
		/// Initializes a new instance of the <see cref="NORRIRA.Refinement.Qualcomm.AmpsRssiComposer"/> class.
		/// </summary>
		public AmpsRssiComposer()
		{
		}

		/// <summary>
		/// When composer is deployed, the task to wait for has to be created.
		/// </summary>
		protected override IComposerTask OnActivate()
		{		
			return ComposerTaskBuilder.Choice(
									ComposerTaskBuilder.Receive<QualcommStatusResponse>(msg => msg.IsMessage (MessageIdentity.QualcommStatus), OnQualcommStatusResponse),
									ComposerTaskBuilder.Receive<QualcommIS2000StatusResponse>(msg => msg.IsMessage (MessageIdentity.QualcommIS2000Status), OnQualcommIS2000StatusResponse),
									ComposerTaskBuilder.Receive<QualcommAnalogVoiceChannel>(msg => msg.IsMessage (MessageIdentity.QualcommAnalogVoiceChannel), OnQualcommAnalogVoiceChannel),
									base.BaseComposerTask);
		}

		/// <summary>
		/// Creates new Rssi composer.
		/// </summary>
		protected override IComposer OnCreateDefault()
		{
			return new AmpsRssiComposer();
		}

		/// <summary>
		/// Calculates RSSI value for Qualcomm system.
		/// </summary>
		/// <returns>RSSI value in Dbm.</returns>
		private static double CalculateQualcommRssi(int reportedValue)
		{
			// Maps the reported value linearly onto -110..-48 dBm: 0 gives -110, 255 gives -48,
			// and 128 gives about -78.9. The 62.0 keeps the division in floating point.
			return -110 + reportedValue * 62.0 / 255.0;
		}

		/// <summary>
		/// Calculate and create RSSI when analog technology AMPS	
		/// </summary>
		/// <param name="msg">The decoded message.</param>
		private void OnQualcommStatusResponse(QualcommStatusResponse msg)
		{
			// A failed decode, absent optional contents or a technology other than AMPS produces
			// nothing, and no out-of-context value is sent either.
			if (msg.TryDecodeMessage() && msg.OptionalContents != null && RadioTechnologyIsAnalog())
			{
                CreateIfChanged(msg.UtcTime, new ReceivedSignalStrength(CalculateQualcommRssi(msg.OptionalContents.RSSI), Unit.Dbm));
			}
		}

		/// <summary>
		/// Calculate and create RSSI when analog technology AMPS is used
		/// </summary>
		/// <param name="msg">The decoded message.</param>
		private void OnQualcommIS2000StatusResponse(QualcommIS2000StatusResponse msg)
		{
			if (msg.TryDecodeMessage() && msg.OptionalContents != null && RadioTechnologyIsAnalog())
			{
                CreateIfChanged(msg.UtcTime, new ReceivedSignalStrength(CalculateQualcommRssi(msg.OptionalContents.RSSI), Unit.Dbm));
			}
		}
		
		/// <summary>
		/// Handles the response when a QualcommAnalogVoiceChannel message is received
		/// </summary>
		/// <param name="msg">The decoded message.</param>
		private void OnQualcommAnalogVoiceChannel(QualcommAnalogVoiceChannel msg)
		{
			if (!msg.TryDecodeMessage())
			{
				return;
			}			
							
            // Unlike the two status handlers, this one does not check the radio technology.
            CreateIfChanged(msg.UtcTime, new ReceivedSignalStrength(CalculateQualcommRssi(msg.RSSI), Unit.Dbm));
		}

		/// <summary>
		/// Returns true if the radio technology is analog
		/// </summary>
		private bool RadioTechnologyIsAnalog()
		{
            // An unknown or out-of-context technology counts as not analog.
            if (LatestRadioTechnology.IsNotNullAndInContext())
            {
                return LatestRadioTechnology.Value == NORRIRA.IdentityRepository.RadioTechnology.Amps;
            }
			return false;
		}
		

	}
}
