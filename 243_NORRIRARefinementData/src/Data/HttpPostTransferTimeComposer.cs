/*
 * Computes HTTP POST transfer time. The first packet of a registered session emits a zero
 * duration, and data messages spaced at least one second from the last output emit the time
 * elapsed since that packet. Service start/stop and error inputs add and remove sessions from a
 * running set. The last removal emits out-of-context and returns startTime and lastTimeoutTime to
 * null.
 */
using System;

using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.Data;
using NORRIRA.Domain.Refinement;
using NORRIRA.InformationElement;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Utility;
using NORRIRA.IdentityRepository;
using NORRIRA.Business;
using NORRIRA.Domain.ServiceModel;

namespace NORRIRA.Refinement.Data.Data
{
	[ComposerProducerIdentity(ProducerIdentity.RefinementData)]
	[ComposerDependency(InformationElementIdentity.HttpPostFirstPacket)]
	[ComposerDependency(MessageIdentity.HttpPostError)]
	[ComposerDependency(ServiceIdentity.HttpPost)]  
	[ComposerDependency(true)]
	public class HttpPostTransferTimeComposer : NORRIRA.InformationElement.HttpPostTransferTimeComposer
	{
		/// <summary>
		/// First-packet time of the current measurement; null means idle and lets the next first
		/// packet start a new one.
		/// </summary>
		private UtcTime startTime = null;
		private UtcTime lastTimeoutTime = null;
		private readonly SessionHashSet isSessionRunning;
		private readonly SessionExecuterLabelFilter sessionExecuterLabelFilter;

		protected override IComposerTask OnActivate()
		{
			return ComposerTaskBuilder.Choice(
				// Break out abnormally ended calculations
				ComposerTaskBuilder.Receive<HttpPostErrorMessage>(
				msg => { return msg.IsMessage(MessageIdentity.HttpPostError); }
				, OnHttpPostErrorMessage),
				ComposerTaskBuilder.Receive<HttpPostFirstPacket>(
				ie => { return ie.IsInformationElement(InformationElementIdentity.HttpPostFirstPacket); }
				, OnHttpPostFirstPacket),
        // Receive service start - stop
        ComposerTaskBuilder.Receive<ServiceInformation>(
        	iid => { return iid.IsServiceInformation(ServiceIdentity.HttpPost); }
        	, OnServiceInformation),
        // Timeout
        ComposerTaskBuilder.Receive<IIdentifiable>(CheckTimeout, OnTimeout)
			);
		}

		protected override IComposer OnCreateDefault()
		{
			return new HttpPostTransferTimeComposer();
		}

		private bool CheckTimeout(IIdentifiable iid)
		{
			// Check timer
			bool result = false;
			// Example: last output at 20.0 s, item at 20.9 s gives 0.9 s, which is below the
			// threshold, so nothing is emitted.
			if ((lastTimeoutTime != null) && ((iid.UtcTime - lastTimeoutTime) >= TimeSpan.FromSeconds(1.0)))
			{
				result = true;
			}
			return result;
		}


		private void OnTimeout(IIdentifiable iid)
		{
			// Only data messages produce output or advance lastTimeoutTime; other items matching
			// the timer are dropped here.
			if (DataRefinementHelperFunctions.IsDataMessage(iid))
			{
				lastTimeoutTime = iid.UtcTime;

				// Elapsed time since the first packet, e.g. 22.0 - 20.0 = 2.0 s; the ?? fallback
				// yields zero rather than using a null start.
				Create(iid.UtcTime,
				       new Duration((iid.UtcTime - (startTime ?? iid.UtcTime))));
			}
		}
    
		/// <summary>
		/// Removes the session directly, bypassing the label filter; other running sessions keep
		/// the measurement open.
		/// </summary>
		private void OnHttpPostErrorMessage(HttpPostErrorMessage msg)
		{
			// Remove session
			isSessionRunning.Remove(msg.SessionIdentity);
			// Verify, no more sessions
			if (isSessionRunning.Count() == 0)
			{
				CreateOutOfContextAndStopTimer(msg.UtcTime);
			}
		}
		
		/// <summary>
		/// A first packet is accepted only for a registered label and only while idle.
		/// </summary>
		private void OnHttpPostFirstPacket(HttpPostFirstPacket ie)
		{
			// Registered?
			if (sessionExecuterLabelFilter.IsRegistered(ie.Value) && (startTime == null)) 
			{
				startTime = ie.UtcTime;
				lastTimeoutTime = ie.UtcTime;
				Create(ie.UtcTime, new NORRIRA.Business.Duration(0, Unit.Second));
			}
		}

		private void OnServiceInformation(ServiceInformation si)
		{

			sessionExecuterLabelFilter.Register(si);
			if (sessionExecuterLabelFilter.IsRegistered(si.SessionIdentity))
			{
				isSessionRunning.OnServiceStartInformation(si);
				if (si.Action == ServiceAction.Start)
				{
					isSessionRunning.Add(si.SessionIdentity);
				}
				else if (si.Action == ServiceAction.Stop)
				{
					isSessionRunning.Remove(si.SessionIdentity);
					// A stop leaves the timer running unless it removes the last session.
					if (isSessionRunning.Count() == 0)
					{
						CreateOutOfContextAndStopTimer(si.UtcTime);
					}
				}
				else
				{
					// Unknown value
				}
				// Update before Unregister
				isSessionRunning.OnServiceStopInformation(si);
			}
			sessionExecuterLabelFilter.UnRegister(si);
		}
		
		/// <summary>
		/// Resetting both times stops the timer and readies the composer for the next first packet.
		/// </summary>
		private void CreateOutOfContextAndStopTimer(UtcTime utcTime)
		{
			// Create Out Of Context when last session is running
			CreateOutOfContext(utcTime);
			startTime = null;
			lastTimeoutTime = null;
		}
		
		/// <summary>
		/// Each instance owns its session set and label filter, both scoped to HTTP POST.
		/// </summary>
		public HttpPostTransferTimeComposer()
		{
			isSessionRunning = new SessionHashSet(ServiceIdentity.HttpPost);
			sessionExecuterLabelFilter = new SessionExecuterLabelFilter(ProducerIdentity.RefinementData, ServiceIdentity.HttpPost);
		}
	}
}
