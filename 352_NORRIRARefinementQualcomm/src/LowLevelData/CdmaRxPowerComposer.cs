/*
 * Turns several Qualcomm diagnostic message kinds into CDMA receive-power values in dBm, emitted
 * through the inherited Create and CreateOutOfContext. OnActivate sends each message identity to
 * its own handler, and every handler emits nothing unless decoding succeeds and the latest radio
 * technology is valid and equals IsCdma800. The four searcher handlers first pass through a timing
 * check that reads and updates the shared latestMessageReportingTime. The two access-probe
 * handlers skip that check but range-check the reported dBm. The generalized searcher handlers
 * derive dBm from raw AGC counts with a linear formula.
 */
namespace NORRIRA.Refinement.Qualcomm.LowLevelData
{
    using System;
    using NORRIRA.Business;
    using NORRIRA.Decoder.Messages.Qualcomm;
    using NORRIRA.DataModel;
    using NORRIRA.IdentityRepository;
    using NORRIRA.InformationElement;
    using NORRIRA.Refinement.Composer;
    using NORRIRA.Refinement.InformationElement;
    using NORRIRA.Refinement.Qualcomm.ActiveSet;
    using NORRIRA.Refinement.Shared;
    using NORRIRA.Domain.Refinement;

    /// <summary>
	/// Defines a class responsible for composing a CDMA RxPower information element.
	/// </summary>
	[ComposerDependency(MessageIdentity.QualcommEnhancedAccessProbe)]
    [ComposerDependency(MessageIdentity.QualcommGeneralizedSearcherFingerStatus)]
    [ComposerProducerIdentity(ProducerIdentity.Qualcomm)]
    [ComposerDependency(MessageIdentity.TxStateLogging)]
    [ComposerDependency(MessageIdentity.QualcommSearcherAndFingerVer2Obsolete)]
    [ComposerDependency(MessageIdentity.QualcommSearcherAndFingerObsolete)]
    [ComposerDependency(MessageIdentity.kPrivate_QualcommGeneralizedSearcherGeneralStatus)]
	public class CdmaRxPowerComposer : Shared.CdmaRxPowerComposer
	{
		#region [CONSTANTS]
		/// <summary>
		/// Inclusive bounds used only by the two access-probe handlers; for example, a reading of
		/// -125 dBm falls below and yields an out-of-context element instead of a value.
		/// </summary>
		private const double MinRxPower = -120;		// dBm
		private const double MaxRxPower = 10;		// dBm
		// we shall update the info elements only if more than expected reporting Interval 
		// have past since the last message otherwise update should be skipped
		private const int LiveReportingInterval = 500; // milliseconds
		#endregion

		#region [PRIVATE FIELDS]

		// To store the last message reporting time
		UtcTime latestMessageReportingTime = UtcTime.MinValue;
		#endregion

		/// <summary>
		/// Called when the Composer is activated.
		/// </summary>
		/// <returns>The composer task which shall be associated with instance.</returns>
		protected override IComposerTask OnActivate()
		{
			// Each Receive matches on message identity; anything not matched here falls through to
			// the inherited base task.
			return ComposerTaskBuilder.Choice(
				ComposerTaskBuilder.Receive<QualcommSearcherAndFingerObsolete>(
					msg => msg.IsMessage(MessageIdentity.QualcommSearcherAndFingerObsolete),
					OnQualcommSearcherAndFingerObsolete),
				ComposerTaskBuilder.Receive<QualcommSearcherAndFingerVer2Obsolete>(
					msg => msg.IsMessage(MessageIdentity.QualcommSearcherAndFingerVer2Obsolete),
					OnQualcommSearcherAndFingerVer2Obsolete),
				ComposerTaskBuilder.Receive<QualcommGeneralizedSearcherFingerStatus>(
					msg => msg.IsMessage(MessageIdentity.QualcommGeneralizedSearcherFingerStatus),
					OnQualcommGeneralizedSearcherFingerStatus),
				ComposerTaskBuilder.Receive<QualcommGeneralizedSearcherGeneralStatus>(
					msg => msg.IsMessage(MessageIdentity.kPrivate_QualcommGeneralizedSearcherGeneralStatus),
					OnQualcommGeneralizedSearcherGeneralStatus),
				ComposerTaskBuilder.Receive<QualcommAccessProbeInfo>(
					msg => msg.IsMessage(MessageIdentity.TxStateLogging),
					OnQualcommAccessProbeInfo),
				ComposerTaskBuilder.Receive<QualcommEnhancedAccessProbe>(
					msg => msg.IsMessage(MessageIdentity.QualcommEnhancedAccessProbe),
					OnQualcommEnhancedAccessProbe),
				this.BaseComposerTask);
		}

		/// <summary>
		/// Called when a default composer is requested.
		/// </summary>
		/// <returns>A default composer.</returns>
		protected override IComposer OnCreateDefault()
		{
			return new CdmaRxPowerComposer();
		}

		/// <summary>
		/// The timing check runs before decoding, so its timestamp update happens even when
		/// decoding later fails.
		/// </summary>
		private void OnQualcommSearcherAndFingerObsolete(QualcommSearcherAndFingerObsolete msg)
		{
			if (!this.IsStatusUpdatedInReplayModeOrReportingTimerHasExpired(msg.UtcTime, true))
			{
				return;
			}
			if (msg.TryDecodeMessage())
			{
				if (((NORRIRA.Domain.Refinement.InformationElement)this.LatestRadioTechnology).IsNotNullAndIsValid())
				{
					// Any other radio technology leaves the element untouched rather than marking
					// it out of context.
					if (this.LatestRadioTechnology.Value == NORRIRA.IdentityRepository.RadioTechnology.IsCdma800)
					{
						// A valid EVDO searcher state takes precedence: the CDMA reading is then
						// reported as out of context instead of as a value.
						if (!((NORRIRA.Domain.Refinement.InformationElement)this.LatestEvdoSearcherState).IsNotNullAndIsValid())
							this.Create(msg.UtcTime, (short)msg.contents.RxAgc.RX_AGC_dBm);
						else
							this.CreateOutOfContext(msg.UtcTime);
					}
				}
			}
		}

		/// <summary>
		/// Same flow as the older searcher handler, applied to the version 2 message type.
		/// </summary>
		private void OnQualcommSearcherAndFingerVer2Obsolete(QualcommSearcherAndFingerVer2Obsolete msg)
		{
			if (!this.IsStatusUpdatedInReplayModeOrReportingTimerHasExpired(msg.UtcTime, true))
			{
				return;
			}
			if (msg.TryDecodeMessage())
			{
				if (((NORRIRA.Domain.Refinement.InformationElement)this.LatestRadioTechnology).IsNotNullAndIsValid())
				{
					if (this.LatestRadioTechnology.Value == NORRIRA.IdentityRepository.RadioTechnology.IsCdma800)
					{
						if (!((NORRIRA.Domain.Refinement.InformationElement)this.LatestEvdoSearcherState).IsNotNullAndIsValid())
							this.Create(msg.UtcTime, (short)msg.contents.RxAgc.RX_AGC_dBm);
						else
							this.CreateOutOfContext(msg.UtcTime);
					}
				}
			}
		}

		private void OnQualcommGeneralizedSearcherFingerStatus(QualcommGeneralizedSearcherFingerStatus msg)
		{
			if (!this.IsStatusUpdatedInReplayModeOrReportingTimerHasExpired(msg.UtcTime, true))
			{
				return;
			}
			if (msg.TryDecodeMessage())
			{
				if (((NORRIRA.Domain.Refinement.InformationElement)this.LatestRadioTechnology).IsNotNullAndIsValid() && this.LatestRadioTechnology.Value == NORRIRA.IdentityRepository.RadioTechnology.IsCdma800)
				{
					// Every qualifying sub-packet produces its own Create with the same message
					// time, so a message holding several yields several values in order.
					foreach (IeQualcommGeneralizedSearcherSubPacket subPacket in msg.contents.SubPackets)
					{
						// THe condition is done to recieve the valid values
						if (subPacket.OptionalRF != null && subPacket.OptionalRF.RX0_BandClass != 255)
						{
							// No MinRxPower/MaxRxPower check is applied to this derived value,
							// unlike the access-probe handlers.
							var rxAgc = CalculateGeneralizedRxPower(subPacket.OptionalRF.RX0_AGC);

                            // Convert.ToInt16 rounds to the nearest integer with ties to even
                            // (-29.848 becomes -30), and throws OverflowException if the value
                            // lies outside the short range.
                            this.Create(msg.UtcTime, Convert.ToInt16(rxAgc));
						}
					}
                        
				}
			}
		}

		/// <summary>
		/// Identical sub-packet handling to the finger-status handler, driven by the general-status
		/// message identity.
		/// </summary>
		private void OnQualcommGeneralizedSearcherGeneralStatus(QualcommGeneralizedSearcherGeneralStatus msg)
		{
			if (!this.IsStatusUpdatedInReplayModeOrReportingTimerHasExpired(msg.UtcTime, true))
			{
				return;
			}
			if (msg.TryDecodeMessage())
			{
				if (((NORRIRA.Domain.Refinement.InformationElement)this.LatestRadioTechnology).IsNotNullAndIsValid() && this.LatestRadioTechnology.Value == NORRIRA.IdentityRepository.RadioTechnology.IsCdma800)
				{
					foreach (IeQualcommGeneralizedSearcherSubPacket subPacket in msg.contents.SubPackets)
					{
						// The condition is done to recieve the valid values
						if (subPacket.OptionalRF != null && subPacket.OptionalRF.RX0_BandClass != 255)
						{
							// The conv factor is done to convert the rxAgc values accurately
							var rxAgc = CalculateGeneralizedRxPower(subPacket.OptionalRF.RX0_AGC);

							this.Create(msg.UtcTime, Convert.ToInt16(rxAgc));
						}
					}
				}
			}
		}

		/// <summary>
		/// Not gated by the reporting-time check, so it never reads or changes
		/// latestMessageReportingTime.
		/// </summary>
		private void OnQualcommAccessProbeInfo(QualcommAccessProbeInfo msg)
		{
			// decode message
			if (msg.TryDecodeMessage() && ((NORRIRA.Domain.Refinement.InformationElement)this.LatestRadioTechnology).IsNotNullAndIsValid() && this.LatestRadioTechnology.Value == NORRIRA.IdentityRepository.RadioTechnology.IsCdma800)
			{
				// Both ends are inclusive, so exactly -120 or 10 dBm is still accepted.
				if (msg.RX_AGC.RX_AGC_dBm >= MinRxPower && msg.RX_AGC.RX_AGC_dBm <= MaxRxPower)
				{
					this.Create(msg.UtcTime, (short)msg.RX_AGC.RX_AGC_dBm);
				}
				else
				{
					this.CreateOutOfContext(msg.UtcTime);
				}
			}
		}

		/// <summary>
		/// Same range rule as the access-probe info handler, for the enhanced access-probe message.
		/// </summary>
		private void OnQualcommEnhancedAccessProbe(QualcommEnhancedAccessProbe msg)
		{
			if (msg.TryDecodeMessage() && ((NORRIRA.Domain.Refinement.InformationElement)this.LatestRadioTechnology).IsNotNullAndIsValid())
			{
				if (this.LatestRadioTechnology.Value == NORRIRA.IdentityRepository.RadioTechnology.IsCdma800)
				{
					if (msg.RX_AGC.RX_AGC_dBm >= MinRxPower
						&& msg.RX_AGC.RX_AGC_dBm <= MaxRxPower)
					{
						this.Create(msg.UtcTime, (short)msg.RX_AGC.RX_AGC_dBm);
					}
					else
					{
						this.CreateOutOfContext(msg.UtcTime);
					}
				}
			}
		}

		/// <summary>
		/// On the first call (field still at MinValue) it records msgTime and returns true.
		/// Afterwards, when more than LiveReportingInterval milliseconds have passed since the
		/// recorded time, it records msgTime and returns statusUpdated; within the interval it
		/// returns true without changing the field. Example: recorded 1000 ms, message at 1600 ms
		/// gives a 600 ms difference, so the time moves to 1600 ms.
		/// </summary>
		private bool IsStatusUpdatedInReplayModeOrReportingTimerHasExpired(UtcTime msgTime, bool statusUpdated)
		{
			if (this.latestMessageReportingTime == UtcTime.MinValue)
			{
				this.latestMessageReportingTime = msgTime;
			}
			else
			{
				// Subtracting from the recorded time means an out-of-order earlier message gives a
				// negative difference, which stays in the within-interval branch.
				var timeDifference = msgTime.Subtract(this.latestMessageReportingTime);
				if (timeDifference.TotalMilliseconds > LiveReportingInterval)
				{
					this.latestMessageReportingTime = msgTime;
					return statusUpdated;
				}
			}
			return true;
		}

		/// <summary>
		/// Linear map from raw AGC count to dBm: a count of 0 gives -63.248, and a count of 100
		/// gives -63.248 + 33.4 = -29.848.
		/// </summary>
		private static double CalculateGeneralizedRxPower(int rxAgc)
		{
			// This conversion factor is to be used as per the PPI IC - ASN.1 Specification for joint report of searcher/finger status message 
			return -63.248 + rxAgc * 334d / 1000d;
		}
	}
}
