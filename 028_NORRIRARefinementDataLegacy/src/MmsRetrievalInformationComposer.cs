/*
 * Derives MMS retrieval results from a chain of messages and information elements, tracking
 * progress in flags that the handlers both set and check. The success path runs in order: a KPI
 * start of type 4, a service status 5 whose time is stored, a session start of type 11, a PDP
 * context activation time, a WAP activation time, then an MMS receive transfer time. That last
 * step emits the sum of the three durations together with the notification time. A PDP or WAP
 * element arriving out of order discards the chain, and a KPI end resets everything. Failures are
 * emitted from session errors, or from a type 11 session start that follows a PDP failure.
 */
using NORRIRA.Business;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.InformationElement;
using NORRIRA.Refinement;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Decoder.Messages.Data;
using NORRIRA.Decoder.Framework.MessageIdentification;

using NORRIRA.DataModel;

namespace NORRIRA.Refinement.Data.Legacy
{
	[ComposerProducerIdentity(ProducerIdentity.DataReport)]
	[ComposerDependency(InformationElementIdentity.PdpContextActivationTime)]
	[ComposerDependency(InformationElementIdentity.PdpContextActivationFailure)]
	[ComposerDependency(InformationElementIdentity.WapActivationTime)]
	[ComposerDependency(InformationElementIdentity.MmsReceiveDataTransferTime)]
	[ComposerDependency(InformationElementIdentity.MmsReceiveDataTransferFailure)]
	[ComposerDependency(MessageIdentity.MessageSessionErrorReport)]
	[ComposerDependency(MessageIdentity.MessageSessionStartReport)]
	[ComposerDependency(MessageIdentity.MessageKpiStartReport)]
	[ComposerDependency(MessageIdentity.MessageKpiEndReport)]
	[ComposerDependency(MessageIdentity.MessageServiceStatusReport)]
	public class MmsRetrievalInformationComposer : NORRIRA.InformationElement.MmsRetrievalInformationComposer
	{
		/// <summary>
		/// Duration from the PDP element accepted in order. It is the first of the three terms
		/// summed on success.
		/// </summary>
		private Duration pdpContextActivationTime;
		private bool pdpContextRequestHasOccured;
		private Duration wapActivationTime;
		private UtcTime notificationTime;
		private bool wapActivationHasOccured;
		private bool serviceStartHasOccured;
		/// <summary>
		/// Set by any valid PDP failure element, even before a KPI start. Only a reset clears it.
		/// </summary>
		private bool pdpContextFailureHasOccured;
		/// <summary>
		/// Set after a session error has already emitted a failure, and after that reset, so it
		/// survives to suppress the session-start failure path until the next reset.
		/// </summary>
		private bool sessionErrorHasOccured;
		private bool sessionStartHasOccured;
		private bool notificationHasOccured;

		protected override IComposerTask OnActivate()
		{
			return ComposerTaskBuilder.Choice(
				ComposerTaskBuilder.Receive<PdpContextActivationTime>
				   (ie => ie.IsInformationElement(InformationElementIdentity.PdpContextActivationTime),
				    OnPdpContextActivationTime),

				ComposerTaskBuilder.Receive<PdpContextActivationFailure>
					(ie => ie.IsInformationElement(InformationElementIdentity.PdpContextActivationFailure),
					OnPdpContextActivationFailure),

				ComposerTaskBuilder.Receive<WapActivationTime>
				     (ie => ie.IsInformationElement(InformationElementIdentity.WapActivationTime),
				      OnWapActivationTime),

				ComposerTaskBuilder.Receive<MmsReceiveDataTransferTime>
					(ie => ie.IsInformationElement(InformationElementIdentity.MmsReceiveDataTransferTime),
					OnMmsReceiveDataTransferTime),

				ComposerTaskBuilder.Receive<KpiStartReport>
					(msg => msg.IsMessage(MessageIdentity.MessageKpiStartReport), 
					OnKpiStartReport),

				ComposerTaskBuilder.Receive<KpiEndReport>
					(msg => msg.IsMessage(MessageIdentity.MessageKpiEndReport), 
					OnKpiEndReport),

				ComposerTaskBuilder.Receive<SessionStartReport>
					(msg => msg.IsMessage(MessageIdentity.MessageSessionStartReport),
					OnSessionStartReport),

				ComposerTaskBuilder.Receive<SessionErrorReport>
					(msg => msg.IsMessage(MessageIdentity.MessageSessionErrorReport),
					OnSessionErrorReport),

				ComposerTaskBuilder.Receive<ServiceStatusReport>
				    (msg => msg.IsMessage(MessageIdentity.MessageServiceStatusReport),
				    OnServiceStatusReport)
			);
		}
		
		protected override IComposer OnCreateDefault()
		{
			return new MmsRetrievalInformationComposer();
		}

		private void OnPdpContextActivationTime(PdpContextActivationTime ie)
		{
			if (!ie.IsValid())
			{
				return;
			}
			// A PDP activation before start, notification and session start are all present
			// discards the whole chain, including any pending PDP failure.
			if (serviceStartHasOccured && notificationHasOccured && sessionStartHasOccured)
			{
				pdpContextRequestHasOccured = true;
				pdpContextActivationTime = ie.Value;
			}
			else
			{
				ResetState();
			}
		}
		
		private void OnWapActivationTime(WapActivationTime ie)
		{
			if (!ie.IsValid())
			{
				return;
			}
			// Requires the PDP step as well, so a WAP element that arrives before PDP resets
			// everything.
			if (serviceStartHasOccured && notificationHasOccured && sessionStartHasOccured && pdpContextRequestHasOccured)
			{
				wapActivationHasOccured = true;
				wapActivationTime = ie.Value;
			}
			else
			{
				ResetState();
			}
		}
		
		private void OnMmsReceiveDataTransferTime(MmsReceiveDataTransferTime ie)
		{
			if (!ie.IsValid())
			{
				return;
			}
			// Before a KPI start this returns without resetting, unlike the PDP and WAP handlers.
			if (!serviceStartHasOccured)
			{
				return;
			}
			if (notificationHasOccured && sessionStartHasOccured && pdpContextRequestHasOccured && wapActivationHasOccured && wapActivationTime != null && pdpContextActivationTime != null)
			{
				if (notificationTime != null)
				{
					// Example: PDP 1.2 s + WAP 0.8 s + transfer 3.0 s emit 5.0 s at the transfer
					// element's time. State is kept, so another transfer element reuses the same
					// PDP and WAP durations.
					CreateMmsRetrievalTime(ie.UtcTime, pdpContextActivationTime + wapActivationTime + ie.Value, notificationTime, ie.MmsIdentity);
				}
			}
		}
		
		private void OnPdpContextActivationFailure(PdpContextActivationFailure ie)
		{
			if (!ie.IsValid())
			{
				return;
			}
			pdpContextFailureHasOccured = true;
		}
		
		private void OnKpiStartReport(KpiStartReport msg)
		{
			if (!msg.TryDecodeMessage())
			{
				return;
			}
			if (msg.OptionalkpiType == null)
			{
				return;
			}
			if (msg.OptionalkpiType.KpiType == 4)
			{
				ResetState();
				serviceStartHasOccured = true;
			}
		}
		
		private void OnServiceStatusReport(ServiceStatusReport msg)
		{
			// The start flag is checked before decoding, so reports outside a measurement are
			// never decoded. A repeated status 5 overwrites the notification time.
			if (!serviceStartHasOccured)
			{
				return;
			}
			if (!msg.TryDecodeMessage())
			{
				return;
			}
			if (msg.OptionalserviceStatusMms == null)
			{
				return;
			}
			if (msg.OptionalserviceStatusMms.ServiceStatusMms == 5)
			{
				notificationHasOccured = true;
				notificationTime = msg.UtcTime;
			}
		}
		
		private void OnKpiEndReport(KpiEndReport msg)
		{
			if (!msg.TryDecodeMessage())
			{
				return;
			}
			ResetState();
		}
		
		private void OnSessionStartReport(SessionStartReport msg)
		{
			if (!msg.TryDecodeMessage())
			{
				return;
			}
			if (msg.OptionalsessionType == null)
			{
				return;
			}
			if (msg.OptionalsessionType.SessionType == 11)
			{
				// On the success path this only records the session start and returns. The failure
				// branch below is reached only when start or notification is missing.
				if (serviceStartHasOccured && notificationHasOccured)
				{
					sessionStartHasOccured = true;
					return;
				}
				// A pending PDP failure becomes a retrieval failure here unless a session error
				// already emitted one. The KPI start is not required on this path.
				if (pdpContextFailureHasOccured && !sessionErrorHasOccured)
				{
					ResetState();
					CreateMmsRetrievalFailure(msg.UtcTime);
					pdpContextFailureHasOccured = false;
				}
			}
		}
		
		private void OnSessionErrorReport(SessionErrorReport msg)
		{
			if (!msg.TryDecodeMessage())
			{
				return;
			}
			if (serviceStartHasOccured == false)
			{
				return;
			}
			// With a PDP failure pending, the session error emits nothing, and the failure instead
			// comes from the next type 11 session start.
			if (pdpContextFailureHasOccured == false)
			{
				ResetState();
				CreateMmsRetrievalFailure(msg.UtcTime);
				sessionErrorHasOccured = true;
			}
		}
		
		/// <summary>
		/// Clears every flag and stored value. Callers that need a flag to survive, such as the
		/// session error handler, set it again after the call.
		/// </summary>
		private void ResetState()
		{
			serviceStartHasOccured = false;
			pdpContextRequestHasOccured = false;
			pdpContextFailureHasOccured = false;
			sessionErrorHasOccured = false;
			sessionStartHasOccured = false;
			wapActivationHasOccured = false;
			notificationHasOccured = false;
			pdpContextActivationTime = null;
			wapActivationTime = null;
			notificationTime = null;
		}
	}
}
