/*
 * Measures FTP upload transfer time per group of running sessions. A registered first packet
 * starts the clock with a zero value, and each data message arriving at least one second after the
 * previous output emits the elapsed time. Start, stop and error inputs maintain the
 * running-session set. When the set becomes empty, an out-of-context value is emitted and the
 * timer fields are nulled.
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
	[ComposerDependency(ServiceIdentity.FtpUpload)]
	[ComposerProducerIdentity(ProducerIdentity.RefinementData)]
	[ComposerDependency(MessageIdentity.FtpUploadError)]
	[ComposerDependency(true)]
	[ComposerDependency(InformationElementIdentity.FtpUploadFirstPacket)]
	public class FtpUploadTransferTimeComposer : NORRIRA.InformationElement.FtpUploadTransferTimeComposer
	{
		private UtcTime startTime = null;
		/// <summary>
		/// Time of the latest emitted value; null together with startTime while no measurement
		/// runs.
		/// </summary>
		private UtcTime lastTimeoutTime = null;
		private readonly SessionHashSet isSessionRunning;
		private readonly SessionExecuterLabelFilter sessionExecuterLabelFilter;

		/// <summary>
		/// Set and filter are scoped to FTP upload and the refinement-data producer;
		/// OnCreateDefault gives each new instance its own pair and idle state.
		/// </summary>
		public FtpUploadTransferTimeComposer()
		{
			this.isSessionRunning = new SessionHashSet(ServiceIdentity.FtpUpload);
			this.sessionExecuterLabelFilter = new SessionExecuterLabelFilter(NORRIRA.IdentityRepository.ProducerIdentity.RefinementData, ServiceIdentity.FtpUpload);
		}

		protected override IComposerTask OnActivate()
		{
			return ComposerTaskBuilder.Choice(

				// Break out abnormally ended calculations
				ComposerTaskBuilder.Receive<FtpUploadErrorMessage>(
				msg => { return msg.IsMessage(MessageIdentity.FtpUploadError); }
				, OnFtpUploadErrorMessage),
				ComposerTaskBuilder.Receive<FtpUploadFirstPacket>(
				ie => { return ie.IsInformationElement(InformationElementIdentity.FtpUploadFirstPacket); }
				, OnFtpUploadFirstPacket),
				// Receive service start - stop
				ComposerTaskBuilder.Receive<ServiceInformation>(
				iid => { return iid.IsServiceInformation(ServiceIdentity.FtpUpload); }
				, OnServiceInformation),
				// Timeout
				ComposerTaskBuilder.Receive<IIdentifiable>(CheckTimeout, OnTimeout)
			);
		}

		protected override IComposer OnCreateDefault()
		{
			return new FtpUploadTransferTimeComposer();
		}

		private bool CheckTimeout(IIdentifiable iid)
		{
			// Check timer
			bool result = false;
			// Both conditions are needed: the null check keeps the composer silent while idle, and
			// the one-second threshold throttles output.
			if ((lastTimeoutTime != null) && ((iid.UtcTime - lastTimeoutTime) >= TimeSpan.FromSeconds(1.0)))
			{
				result = true;
			}
			return result;
		}


		private void OnTimeout(IIdentifiable iid)
		{
			if (DataRefinementHelperFunctions.IsDataMessage(iid))
			{
				// Example: start at 5.0 s and a data message at 6.5 s emits 1.5 s; the next output
				// then needs 7.5 s or later.
				lastTimeoutTime = iid.UtcTime;

				Create(iid.UtcTime,
				       new Duration((iid.UtcTime - (startTime ?? iid.UtcTime))));
			}
		}
    
		private void OnFtpUploadErrorMessage(FtpUploadErrorMessage msg)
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
		/// The startTime == null guard means a first packet from another session does not restart a
		/// clock that is already running.
		/// </summary>
		private void OnFtpUploadFirstPacket(FtpUploadFirstPacket ie)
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

			// Register precedes the session check, and UnRegister follows every set update, so
			// both see this information applied.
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
					// Out-of-context is emitted only when the last running session stops.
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
		/// After this, CheckTimeout returns false until a new registered first packet sets both
		/// times again.
		/// </summary>
		private void CreateOutOfContextAndStopTimer(UtcTime utcTime)
		{
			// Create Out Of Context when last session is running
			CreateOutOfContext(utcTime);
			startTime = null;
			lastTimeoutTime = null;
		}
	}
}
