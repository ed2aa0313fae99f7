/*
 * Emits FTP service command events from KPI marker messages, but only for sessions that are
 * running an FTP download or upload. Service start and stop notifications maintain a set of active
 * session identities, and the marker handler checks that set. A marker whose session has not
 * started, or has already stopped, is dropped.
 */
using System;
using System.Collections.Generic;
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.Data;
using NORRIRA.Domain.Refinement;
using NORRIRA.Domain.ServiceModel;
using NORRIRA.InformationElement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Data.Utility;
using NORRIRA.Refinement.Utility;
using ServiceType = NORRIRA.Decoder.Messages.Data.ServiceType;

namespace NORRIRA.Refinement.Data.Event {

		[ComposerProducerIdentity(ProducerIdentity.RefinementData)]
		[ComposerDependency(MessageIdentity.DataServicesKpiMarkerMessage)]
		[ComposerDependency(ServiceIdentity.FtpDownload)]
		[ComposerDependency(ServiceIdentity.FtpUpload)]
		public class FtpServiceCommandComposer : NORRIRA.InformationElement.FtpServiceCommandComposer
		{
				/// <summary>
				/// Holds the session identities of running FTP download or upload services. Being a
				/// set, it keeps one entry for a session however often it starts.
				/// </summary>
				private readonly HashSet<int> activeSessions = new HashSet<int>();

        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(ComposerTaskBuilder.Receive<ServiceInformation>(iid => iid.IsServiceInformation(),
                                                                                              OnServiceInformation),
                                              ComposerTaskBuilder.Receive<DataServicesKpiMarkerMessage>(msg => msg.IsMessage(MessageIdentity.DataServicesKpiMarkerMessage),
                                                                                                        OnDataServicesKpiMarkerMessage));
        }

        protected override IComposer OnCreateDefault()
        {
            return new FtpServiceCommandComposer();
        }
        private void OnServiceInformation(ServiceInformation si)
        {
						// Every action other than Start and Modify is handled as a stop.
						if (si.Action == ServiceAction.Start) {
								OnServiceStart(si);
						}else if (si.Action != ServiceAction.Modify) {
								OnServiceStop(si);
						}
        }
	    private void OnServiceStart(ServiceInformation si)
	    {
		    // Non-FTP services fall through the switch and are not tracked.
		    switch (si.Identity)
		    {
                case ServiceIdentity.FtpDownload:
                case ServiceIdentity.FtpUpload:
			    activeSessions.Add(si.SessionIdentity);
			    break;
		    }
	    }
	    private void OnServiceStop(ServiceInformation si)
	    {
		    switch (si.Identity)
		    {
			    case ServiceIdentity.FtpDownload:
			    case ServiceIdentity.FtpUpload:
			    // Removing an identity that was never added changes nothing.
			    activeSessions.Remove(si.SessionIdentity);
			    break;
		    }
	    }
        private void OnDataServicesKpiMarkerMessage(DataServicesKpiMarkerMessage msg)
        {
            if (msg.TryDecodeMessage())
            {
                // Both the marker kind and the session membership must match. Other markers for
                // active sessions are ignored.
                if (msg.KpiMarker == DataServicesKpiMarker.FtpServiceCommand && activeSessions.Contains(msg.SessionIdentity))
                {
	                // The command value comes from the message's service type: ServiceType.Ftp
	                // maps to FtpDownloadStart and every other type to FtpUploadStart. The data
	                // service type comes from DataServiceTypeConverter.
	                CreateFtpServiceCommand(msg.UtcTime, new FtpServiceCommandWithDataServiceTypeAndSessionIdentity(DataServiceTypeConverter.Convert(msg.ServiceType),msg.SessionIdentity, msg.ServiceType == ServiceType.Ftp ? FtpServiceCommandValue.FtpDownloadStart : FtpServiceCommandValue.FtpUploadStart));

                }
            }
        }
    }
}
