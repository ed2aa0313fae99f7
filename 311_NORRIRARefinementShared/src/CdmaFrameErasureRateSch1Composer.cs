using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.Cdma;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.InformationElement;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Refinement.Utility;

namespace NORRIRA.Refinement.Shared
{
	/// <summary>
	/// Derives the full-rate supplemental channel frame erasure rate from power measurement
	/// reports. Disconnects and some phone states end the result.
	/// </summary>
	[ComposerDependency(MessageIdentity.Cdma07RtchPowerMeasurementReport)]
	[ComposerProducerIdentity(ProducerIdentity.Decoder)]
	[ComposerDependency(InformationElementIdentity.EquipmentDisconnect)]
	public sealed class CdmaFrameErasureRateSch1Composer : NORRIRA.InformationElement.CdmaFrameErasureRateSch1Composer
	{
		protected override IComposerTask OnActivate()
		{
			return ComposerTaskBuilder.Choice(
						// Dependency for out-of-context.
						ComposerTaskBuilder.Receive<EquipmentDisconnect>(
							ie => ie.IsInformationElement(InformationElementIdentity.EquipmentDisconnect)
							, this.OnEquipmentDisconnect),
						// Dependency for in-context.
						ComposerTaskBuilder.Receive<CdmaPhoneState>(
							ie => ie.IsInformationElement(InformationElementIdentity.CdmaPhoneState),
							this.OnCdmaPhoneState),
						ComposerTaskBuilder.Receive<RtchPowerMeasurementReport>(
							msg => msg.IsMessage(MessageIdentity.Cdma07RtchPowerMeasurementReport),
							this.OnRtchPowerMeasurementReport)
						);
		}

		protected override Domain.Refinement.IComposer OnCreateDefault()
		{
			return new CdmaFrameErasureRateSch1Composer();
		}
	
		private void OnEquipmentDisconnect(EquipmentDisconnect ie)
		{
			// Results when disconnected are not in-context.
			CreateOutOfContext(ie.UtcTime);
		}

		private void OnRtchPowerMeasurementReport(RtchPowerMeasurementReport msg)
		{
			///
			/// All results are out of context except for this message.
			///
			/// Results are created when SCH_ID is 1
			/// (Full Rate Supplemental).
			/// 
			/// 07340_Cdma1x_NetSim_FD_R2_CN_SN.pdf, 3.4.8.3 Simulated Mobile Station Behavior
			/// SCH_ERRORS_DETECTED shall be divided by SCH_PWR_MEAS_FRAMES for SCH_ID = 1
			/// (Full Rate Supplemental). The quotient shall be populated in the value of
			/// ReportedFullFrameErasureRate, Parameter ID 32921.
			/// 
			if (msg.TryDecodeMessage())
			{
				// Only reports that include the supplemental power measurement fields are used.
				// Other reports create nothing.
				var optional = msg.OptionalINCL_SCH_PWR_MEAS_INCL;
				if (optional != null)
				{
					int schId = optional.SCH_ID;

					// This check runs before the SCH_ID test, so an empty or inconsistent report
					// ends the result for any SCH_ID. Passing it keeps the division below away
					// from zero and the quotient no greater than 1.
					if (optional.SCH_PWR_MEAS_FRAMES == 0 || optional.SCH_ERRORS_DETECTED > optional.SCH_PWR_MEAS_FRAMES)
					{
						// No measured frames or decoder issue.
						CreateOutOfContext(msg.UtcTime);
						return;
					}

					if (schId == 1)
					{
						// Example: 3 errors over 150 frames gives 0.02, stored as a fraction
						// rather than as 2.
						var errors = (double)optional.SCH_ERRORS_DETECTED / (double)optional.SCH_PWR_MEAS_FRAMES;
						Create(msg.UtcTime, new PercentageValue(errors, Unit.Fraction));
					}
				}
			}
		}

		private void OnCdmaPhoneState(CdmaPhoneState ie)
		{
			///
			/// The Rtch Power Measurement contains reported supplemental channel frame
			/// error rates. The Rtch Power Measurement occurs while there is a call. A
			/// call is idledown if the phone state is Idle. Consequently, the results are
			/// turned off when the phone state is Idle.
			///
			if (((Domain.Refinement.InformationElement)ie).IsNotNullAndInContext())
			{
				switch (ie.Value)
				{
					case CdmaPhoneStateValue.Idle:
						{
							CreateOutOfContext(ie.UtcTime);
						}
						break;
					case CdmaPhoneStateValue.Released:
						break;
					case CdmaPhoneStateValue.Traffic:
						{
							CreateOutOfContext(ie.UtcTime);
						}
						break;
				}
			}
		}
	}
}
