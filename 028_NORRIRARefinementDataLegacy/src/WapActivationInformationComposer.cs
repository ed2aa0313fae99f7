/*
 * Measures WAP and MMS activation time within a KPI and reports failures when a session error
 * interrupts one. A KPI start report clears all state and arms either the WAP or the MMS path by
 * KPI type; service status reports then record a start time on a connecting status and emit an
 * activation with the elapsed time on a connected status, and a KPI end report clears everything
 * again. Session error reports emit a failure for a WAP connect that never activated and for MMS
 * connects outnumbering MMS connections.
 */
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.Data;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.InformationElement;
using NORRIRA.Refinement.Composer;

namespace NORRIRA.Refinement.Data.Legacy
{
	/// <summary>
	/// Derives the Wap Activation Information Element from legacy messages.
	/// </summary>
	[ComposerProducerIdentity(ProducerIdentity.DataReport)]
	[ComposerDependency(MessageIdentity.SessionErrorReport)]
	[ComposerDependency(MessageIdentity.KpiStartReport)]
	[ComposerDependency(MessageIdentity.KpiEndReport)]
	[ComposerDependency(MessageIdentity.ServiceStatusReport)]
	public class WapActivationInformationComposer : global::NORRIRA.InformationElement.WapActivationInformationComposer
	{
		private UtcTime startTime;
		private bool serviceStartWapHasOccured;
		private bool serviceStartMmsHasOccured;
		private bool wapConnectingHasOccured;
		private bool wapActivated;
		/// <summary>
		/// Both counters are bytes and wrap on overflow, so the 256th increment brings a counter
		/// back to zero.
		/// </summary>
		private byte mmsConnectingCounter;
		private byte mmsConnectedCounter;

		#region overridden methods

		/// <summary>
		/// Implements functionality.
		/// </summary>
		protected override IComposerTask OnActivate()
		{
			return ComposerTaskBuilder.Choice(
				ComposerTaskBuilder.Receive((IIdentifiable msg) => msg.IsMessage(MessageIdentity.KpiStartReport), (KpiStartReport msg) => this.OnKpiStartReport(msg)),
				ComposerTaskBuilder.Receive((IIdentifiable msg) => msg.IsMessage(MessageIdentity.KpiEndReport), (KpiEndReport msg) => this.OnKpiEndReport(msg)),
				ComposerTaskBuilder.Receive((IIdentifiable msg) => msg.IsMessage(MessageIdentity.ServiceStatusReport), (ServiceStatusReport msg) => this.OnServiceStatusReport(msg)),
				ComposerTaskBuilder.Receive((IIdentifiable msg) => msg.IsMessage(MessageIdentity.SessionErrorReport), (SessionErrorReport msg) => this.OnSessionErrorReport(msg)));
		}
		
		/// <summary>
		/// Implements functionality.
		/// </summary>
		protected override IComposer OnCreateDefault()
		{
			return new WapActivationInformationComposer();
		}

		#endregion

		#region private methods

		private void OnKpiStartReport(KpiStartReport msg)
		{
			if (msg.TryDecodeMessage() && msg.OptionalkpiType != null)
			{
				// The reset comes first, so any KPI type other than 3 or 4 leaves the composer
				// disarmed.
				this.ResetState();
				if (msg.OptionalkpiType.KpiType == (byte)3)
				{
					serviceStartWapHasOccured = true;
				}
				else if (msg.OptionalkpiType.KpiType == (byte)4)
				{
					serviceStartMmsHasOccured = true;
				}
			}
		}

		private void OnServiceStatusReport(ServiceStatusReport msg)
		{
			// Either flag enables both WAP and MMS handling; only the first matching branch below
			// runs for a given message.
			if ((serviceStartWapHasOccured == true || serviceStartMmsHasOccured == true) && msg.TryDecodeMessage())
			{
				if (msg.OptionalserviceStatusWap != null && msg.OptionalserviceStatusWap.ServiceStatusWap == (byte)1)
				{
					wapConnectingHasOccured = true;
					startTime = msg.UtcTime;
				}
				else if (msg.OptionalserviceStatusMms != null && msg.OptionalserviceStatusMms.ServiceStatusMms == (byte)1)
				{
					mmsConnectingCounter = (byte)(mmsConnectingCounter + (byte)1);
					startTime = msg.UtcTime;
				}
				else if (msg.OptionalserviceStatusWap != null && msg.OptionalserviceStatusWap.ServiceStatusWap == (byte)4 && startTime != null && wapActivated == false)
				{
					// Elapsed time runs from the latest connecting status, for example 10.0 s to
					// 10.8 s gives 800 ms; wapActivated limits this to one activation per KPI.
					this.CreateWapActivation(msg.UtcTime, new Duration(msg.UtcTime.Time - startTime.Time));
					wapActivated = true;
				}
				else if (msg.OptionalserviceStatusMms != null && msg.OptionalserviceStatusMms.ServiceStatusMms == (byte)2)
				{
					if (startTime != null)
					{
						// Unlike WAP, every MMS connected status with a start time emits an
						// activation and raises the counter the error check compares against.
						mmsConnectedCounter = (byte)(mmsConnectedCounter + (byte)1);
						this.CreateWapActivation(msg.UtcTime, new Duration(msg.UtcTime.Time - startTime.Time));
					}
				}
			}
		}

		private void OnKpiEndReport(KpiEndReport msg)
		{
			if (msg.TryDecodeMessage())
			{
				this.ResetState();
			}
		}

		private void OnSessionErrorReport(SessionErrorReport msg)
		{
			if (msg.TryDecodeMessage())
			{
				if (wapConnectingHasOccured == true && wapActivated == false)
				{
					this.CreateWapActivationFailure(msg.UtcTime);
				}
				
				// For example, two MMS connecting statuses and one connected give 2 > 1 and a
				// failure; one error message can thus emit two failures, and no state is reset
				// here.
				if (mmsConnectingCounter > mmsConnectedCounter)
				{
					this.CreateWapActivationFailure(msg.UtcTime);
				}
			}
		}

		private void ResetState()
		{
			this.startTime = null;
			this.serviceStartWapHasOccured = false;
			this.serviceStartMmsHasOccured = false;
			this.wapConnectingHasOccured = false;
			this.wapActivated = false;
			this.mmsConnectedCounter = 0;
			this.mmsConnectingCounter = 0;
		}

		#endregion
	}
}
