using NORRIRA.Business;
using NORRIRA.Decoder.Messages.Qualcomm;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using ActiveSet = NORRIRA.Refinement.Qualcomm.ActiveSet;
using NORRIRA.IdentityRepository;
using NORRIRA.InformationElement;
using NORRIRA.Refinement;
using NORRIRA.Refinement.Composer;

namespace NORRIRA.Refinement.Qualcomm
{
	/// <summary>
	/// Tx Power Level composer for Qualcomm 1xEV-DO.
	/// </summary>

	[ComposerProducerIdentity(ProducerIdentity.Qualcomm1xEvDOMessagingInterface)]
	[ComposerDependency(MessageIdentity.Qualcomm_STATUS_SNAPSHOT)]
	[ComposerDependency(MessageIdentity.QualcommStatus)]
	[ComposerDependency(MessageIdentity.QualcommAnalogVoiceChannel)]
	[ComposerDependency(MessageIdentity.QualcommIS2000StatusResponse)]
	public class AmpsTxPowerLevelComposer : NORRIRA.Refinement.Shared.AmpsTxPowerLevelComposer
	{
		/// <summary>
		/// Highest accepted power level; byte values 8..255 are treated as invalid.
		/// </summary>
		private const byte MaxValuePowerLevel = 7;
		/// <summary>
		/// Starts at the enum's default value, so a first snapshot whose state equals that default
		/// produces nothing.
		/// </summary>
		private CdmaPhoneStateValue oldPhoneState;

		/// <summary>
		/// When composer is activated, the task to wait for has to be created.
		/// </summary>
		protected override IComposerTask OnActivate()
		{			
			return ComposerTaskBuilder.Choice(
									ComposerTaskBuilder.Receive<QualcommStatusSnapshotResponse>(msg => msg.IsMessage(MessageIdentity.Qualcomm_STATUS_SNAPSHOT), OnQualcommStatusSnapshotResponse),
									ComposerTaskBuilder.Receive<QualcommStatusResponse>(msg => msg.IsMessage(MessageIdentity.QualcommStatus), OnQualcommStatusResponse),
									ComposerTaskBuilder.Receive<QualcommIS2000StatusResponse>(msg => msg.IsMessage(MessageIdentity.QualcommIS2000StatusResponse), OnQualcommIS2000StatusResponse),
									ComposerTaskBuilder.Receive<QualcommAnalogVoiceChannel>(msg => msg.IsMessage(MessageIdentity.QualcommAnalogVoiceChannel), OnQualcommAnalogVoiceChannel),
									base.BaseComposerTask);
		}

		/// <summary>
		/// Creates new AmpsTxPowerLevelComposer.
		/// </summary>
		protected override IComposer OnCreateDefault()
		{
			return new AmpsTxPowerLevelComposer();
		}

		/// <summary>
		/// Creates TX Power Level when a status message is received.
		/// </summary>
		private void OnQualcommStatusResponse(QualcommStatusResponse msg)
		{
			// A failed decode or absent optional contents emits nothing, not even out of context.
			if (msg.TryDecodeMessage() && msg.OptionalContents != null)
			{
				byte transmitPower = msg.OptionalContents.POWER;
				
				// Outside traffic, or with a power above 7, the level is marked out of context
				// instead of being reported.
				if (PhoneStateIsTraffic() && TransmitPowerIsWithinLimits(transmitPower))
				{
                    CreateIfChanged(msg.UtcTime, transmitPower);
				}
				else
				{
                    CreateOutOfContext(msg.UtcTime);
				}
			}
		}

		/// <summary>
		/// Checks if Phone State is Traffic (AMPS)
		/// </summary>
		private bool PhoneStateIsTraffic()
		{
			return LatestCdmaPhoneState.IsNotNullAndIsValid() && LatestCdmaPhoneState.Value == CdmaPhoneStateValue.Traffic;
		}

		/// <summary>
		/// Creates TX Power Level for analog technology when a IS2000 message received.
		/// </summary>
		private void OnQualcommIS2000StatusResponse(QualcommIS2000StatusResponse msg)
		{
			if (msg.TryDecodeMessage() && msg.OptionalContents != null)
			{
				byte transmitPower = msg.OptionalContents.POWER;
				
				// Unlike the plain status handler, IS2000 status also requires AMPS as the radio
				// technology.
				if (CdmaPhoneStateIsTraffic() && RadioTechnologyIsAnalog() && TransmitPowerIsWithinLimits(transmitPower))
				{
					CreateIfChanged(msg.UtcTime, transmitPower);
				}
				else
				{
					CreateOutOfContext(msg.UtcTime);
				}
			}
		}

		/// <summary>
		/// Checks if Phone State is Traffic (AMPS)
		/// </summary>
		private bool CdmaPhoneStateIsTraffic()
		{			
			if (LatestCdmaPhoneState.IsNotNullAndIsValid())
			{
				return LatestCdmaPhoneState.Value == CdmaPhoneStateValue.Traffic;			
			}
			return false;
		}

		/// <summary>
		/// Checks the radio technology
		/// </summary>
		private bool RadioTechnologyIsAnalog()
		{
			if (LatestRadioTechnology.IsNotNullAndIsValid())
			{
				return LatestRadioTechnology.Value == NORRIRA.IdentityRepository.RadioTechnology.Amps;
			}
			return false;
		}
		
		/// <summary>
		/// Checks if transmit power is between accpeted values.
		/// </summary>
		private static bool TransmitPowerIsWithinLimits(byte power)
		{
			return power <= MaxValuePowerLevel;
		}

		/// <summary>
		/// Creates TX Power Level.
		/// </summary>
		private void OnQualcommAnalogVoiceChannel(QualcommAnalogVoiceChannel msg)
		{
			if (msg.TryDecodeMessage())
			{
				// Same rule as the status handlers: traffic state and a power of 0..7, otherwise
				// out of context. There is no technology check here.
				if (LatestCdmaPhoneState.IsNotNullAndIsValid() && LatestCdmaPhoneState.Value == CdmaPhoneStateValue.Traffic && msg.POWER <= MaxValuePowerLevel)
				{
                    CreateIfChanged(msg.UtcTime, msg.POWER);
				}
				else
				{
                    CreateOutOfContext(msg.UtcTime);
				}
			}
		}

		/// <summary>
		/// Handles the response when a QualcommStatusMessage snapshot is received
		/// </summary>
		/// <param name="msg">The decoded message.</param>
		private void OnQualcommStatusSnapshotResponse(QualcommStatusSnapshotResponse msg)
		{
			// Snapshots act only on CDMA1X with an in-context phone state, and they never emit a
			// level, only invalidate it.
			if ((LatestRadioTechnology.IsNotNullAndIsValid() && LatestRadioTechnology.Value == NORRIRA.IdentityRepository.RadioTechnology.CDMA1X) && LatestCdmaPhoneState.IsNotNullAndInContext())
			{
				// Only react if the phone state differs from the old one
				if (LatestCdmaPhoneState.Value != this.oldPhoneState)
				{
					// Only Access, Dedicated and Idle invalidate the level. Traffic just records
					// the state, so the next move out of traffic invalidates it. Any other state
					// leaves oldPhoneState unchanged and is looked at again on the next snapshot.
					switch (LatestCdmaPhoneState.Value)
					{
						case CdmaPhoneStateValue.Access:
						case CdmaPhoneStateValue.Dedicated:
						case CdmaPhoneStateValue.Idle:
							CreateOutOfContext(msg.UtcTime);
							oldPhoneState = LatestCdmaPhoneState.Value;
							break;
						case CdmaPhoneStateValue.Traffic:
							oldPhoneState = LatestCdmaPhoneState.Value;
							break;
					}
				}
			}		
		}
	}
}
