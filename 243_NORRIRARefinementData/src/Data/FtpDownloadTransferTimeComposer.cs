/*
 * Tracks FTP download transfer time. A registered session's first packet emits zero, and after
 * that, data messages at least one second apart emit the time elapsed since that packet. Service
 * start/stop information and error messages keep a set of running sessions. When that set empties,
 * an out-of-context value is emitted and both timer fields return to null, which is the idle
 * state.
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
	[ComposerDependency(ServiceIdentity.FtpDownload)]
	[ComposerDependency(true)]
	[ComposerDependency(InformationElementIdentity.FtpDownloadFirstPacket)]
	[ComposerDependency(MessageIdentity.FtpDownloadError)]
	public class FtpDownloadTransferTimeComposer : NORRIRA.InformationElement.FtpDownloadTransferTimeComposer
	{
		private UtcTime startTime = null;
		/// <summary>
		/// Time of the last value emitted; CheckTimeout measures the one-second spacing from it.
		/// </summary>
		private UtcTime lastTimeoutTime = null;
		private readonly SessionHashSet isSessionRunning;
		private readonly SessionExecuterLabelFilter sessionExecuterLabelFilter;

		protected override IComposerTask OnActivate()
		{
			return ComposerTaskBuilder.Choice(
				// Break out abnormally ended calculations
				ComposerTaskBuilder.Receive<FtpDownloadErrorMessage>(
				msg => { return msg.IsMessage(MessageIdentity.FtpDownloadError); }
				, OnFtpDownloadErrorMessage),
				ComposerTaskBuilder.Receive<FtpDownloadFirstPacket>(
				ie => { return ie.IsInformationElement(InformationElementIdentity.FtpDownloadFirstPacket); }
				, OnFtpDownloadFirstPacket),
				// Receive service start - stop
				ComposerTaskBuilder.Receive<ServiceInformation>(
				iid => { return iid.IsServiceInformation(ServiceIdentity.FtpDownload); }
				, OnServiceInformation),
				// Timeout
				ComposerTaskBuilder.Receive<IIdentifiable>(CheckTimeout, OnTimeout)
			);
		}

		protected override IComposer OnCreateDefault()
		{
			return new FtpDownloadTransferTimeComposer();
		}

		private bool CheckTimeout(IIdentifiable iid)
		{
			// Check timer
			bool result = false;
			// Example: last output at 10.0 s and an item at 11.2 s gives 1.2 s, so it matches; an
			// item at 10.6 s does not, and nothing matches while idle.
			if ((lastTimeoutTime != null) && ((iid.UtcTime - lastTimeoutTime) >= TimeSpan.FromSeconds(1.0)))
			{
				result = true;
			}
			return result;
		}

		private void OnTimeout(IIdentifiable iid)
		{
			// A non-data item can pass CheckTimeout yet emit nothing and leave lastTimeoutTime
			// unchanged.
			if (DataRefinementHelperFunctions.IsDataMessage(iid))
			{
				// With the first packet at 10.0 s, an item at 11.2 s emits 1.2 s and moves the
				// mark, so the next output needs an item at 12.2 s or later.
				lastTimeoutTime = iid.UtcTime;

				Create(iid.UtcTime,
				       new Duration((iid.UtcTime - (startTime ?? iid.UtcTime))));
			}
		}
    
		/// <summary>
		/// The session is removed without consulting the label filter, and the measurement closes
		/// only once no session remains.
		/// </summary>
		private void OnFtpDownloadErrorMessage(FtpDownloadErrorMessage msg)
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
		/// Only the first registered packet after idle starts the clock; later ones are ignored
		/// until startTime is cleared.
		/// </summary>
		private void OnFtpDownloadFirstPacket(FtpDownloadFirstPacket ie)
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
					// A stop while other sessions still run leaves the timer going; only the last
					// one closes the measurement.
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
		/// Clearing both times returns to idle, so CheckTimeout stays false and the next registered
		/// first packet restarts at zero.
		/// </summary>
		private void CreateOutOfContextAndStopTimer(UtcTime utcTime)
		{
			// Create Out Of Context when last session is running
			CreateOutOfContext(utcTime);
			startTime = null;
			lastTimeoutTime = null;
		}

		public FtpDownloadTransferTimeComposer()
		{
			isSessionRunning = new SessionHashSet(ServiceIdentity.FtpDownload);
			sessionExecuterLabelFilter = new SessionExecuterLabelFilter(NORRIRA.IdentityRepository.ProducerIdentity.RefinementData, ServiceIdentity.FtpDownload);
		}
	}
}
