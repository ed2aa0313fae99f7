/*
 * Turns on-device HTTP and FTP KPI reports marked DataServicesStart into first-packet-with-content
 * events, unless the report's Id is held in the shared failedSessions set. Log reports fill that
 * set: each decoded HTTP or FTP log report whose status equals the OK value adds its Id. HTTP GET
 * and POST start-response-success messages remove their Id again. Because every handler shares the
 * set, arrival order decides the outcome: an OK log report that arrives before the start KPI
 * report with the same Id suppresses the event, and a start-response success in between lifts that
 * suppression.
 */
using System.Collections.Generic;
using System.Linq;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.OnDeviceCommon;
using NORRIRA.Decoder.Messages.OnDeviceFtp;
using NORRIRA.Decoder.Messages.OnDeviceHttp;
using NORRIRA.IdentityRepository;
using NORRIRA.InformationElement;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Utility;
using NORRIRA.Domain.Refinement;


namespace NORRIRA.Refinement.OnDevice.Event
{
    /// <summary>
    /// Creates first packet with content events from on-device HTTP and FTP KPI reports
    /// </summary>
    [ComposerDependency(MessageIdentity.OnDeviceHttpGetKpiReport)]
    [ComposerDependency(MessageIdentity.OnDeviceHttpGetLogReport)]
    [ComposerDependency(MessageIdentity.OnDeviceHttpGetStartResponseSuccess)]
    [ComposerProducerIdentity(ProducerIdentity.Refinement)]
    [ComposerDependency(MessageIdentity.OnDeviceHttpPostKpiReport)]
    [ComposerDependency(MessageIdentity.OnDeviceHttpPostLogReport)]
    [ComposerDependency(MessageIdentity.OnDeviceHttpPostStartResponseSuccess)]
    [ComposerDependency(MessageIdentity.OnDeviceFtpDownloadLogReport)]
    [ComposerDependency(MessageIdentity.OnDeviceFtpDownloadKpiReport)]
    [ComposerDependency(MessageIdentity.OnDeviceFtpUploadKpiReport)]
    [ComposerDependency(MessageIdentity.OnDeviceFtpUploadLogReport)]

    public class FirstPacketWithContentComposer : NORRIRA.InformationElement.FirstPacketWithContentComposer
    {


        /// <summary>
        /// Holds the Ids (msg.Id, not SessionIdentity) that block event creation. A HashSet makes
        /// repeated Add or Remove of one Id harmless. Only the two start-response-success handlers
        /// take an Id out once it is in, so an Id that is added and never cleared keeps blocking
        /// for the composer's lifetime.
        /// </summary>
        private readonly HashSet<long> failedSessions = new HashSet<long>();


        /// <summary>
        /// Sets up ten receive branches, one per dependency attribute: four KPI reports, four log
        /// reports and two HTTP start-response successes.
        /// </summary>
        protected override IComposerTask OnActivate()
        {

            return ComposerTaskBuilder.Choice(

                ComposerTaskBuilder.Receive<NORRIRA.Decoder.Messages.OnDeviceHttp.OnDeviceHttpGetKpiReport>(msg => msg.IsMessage(MessageIdentity.OnDeviceHttpGetKpiReport), OnOnDeviceHttpGetKpiReport),
                ComposerTaskBuilder.Receive<NORRIRA.Decoder.Messages.OnDeviceHttp.OnDeviceHttpPostKpiReport>(msg => msg.IsMessage(MessageIdentity.OnDeviceHttpPostKpiReport), OnOnDeviceHttpPostKpiReport),
                ComposerTaskBuilder.Receive<NORRIRA.Decoder.Messages.OnDeviceHttp.OnDeviceHttpGetStartResponseSuccess>(msg => msg.IsMessage(MessageIdentity.OnDeviceHttpGetStartResponseSuccess), OnHttpGetStartResponseSuccess),
                ComposerTaskBuilder.Receive<NORRIRA.Decoder.Messages.OnDeviceHttp.OnDeviceHttpGetLogReport>(msg => msg.IsMessage(MessageIdentity.OnDeviceHttpGetLogReport), OnHttpGetLogReport),

                ComposerTaskBuilder.Receive<NORRIRA.Decoder.Messages.OnDeviceHttp.OnDeviceHttpPostStartResponseSuccess>(msg => msg.IsMessage(MessageIdentity.OnDeviceHttpPostStartResponseSuccess), OnHttpPostStartResponseSuccess),
                ComposerTaskBuilder.Receive<NORRIRA.Decoder.Messages.OnDeviceHttp.OnDeviceHttpPostLogReport>(msg => msg.IsMessage(MessageIdentity.OnDeviceHttpPostLogReport), OnHttpPostLogReport),

                ComposerTaskBuilder.Receive<NORRIRA.Decoder.Messages.OnDeviceFtp.OnDeviceFtpDownloadLogReport>(msg => msg.IsMessage(MessageIdentity.OnDeviceFtpDownloadLogReport), OnOnDeviceFtpDownloadLogReport),
                ComposerTaskBuilder.Receive<NORRIRA.Decoder.Messages.OnDeviceFtp.OnDeviceFtpDownloadKpiReport>(msg => msg.IsMessage(MessageIdentity.OnDeviceFtpDownloadKpiReport), OnOnDeviceFtpDownloadKpiReport),

                ComposerTaskBuilder.Receive<NORRIRA.Decoder.Messages.OnDeviceFtp.OnDeviceFtpUploadLogReport>(msg => msg.IsMessage(MessageIdentity.OnDeviceFtpUploadLogReport), OnOnDeviceFtpUploadLogReport),
                ComposerTaskBuilder.Receive<NORRIRA.Decoder.Messages.OnDeviceFtp.OnDeviceFtpUploadKpiReport>(msg => msg.IsMessage(MessageIdentity.OnDeviceFtpUploadKpiReport), OnOnDeviceFtpUploadKpiReport)
                );

        }

        /// <summary>
        /// A new instance starts with an empty failedSessions set.
        /// </summary>
        protected override IComposer OnCreateDefault()
        {
            return new FirstPacketWithContentComposer();
        }

        private void OnHttpPostStartResponseSuccess(NORRIRA.Decoder.Messages.OnDeviceHttp.OnDeviceHttpPostStartResponseSuccess msg)
        {

            if (msg.TryDecodeMessage())
            {

                // Clearing the Id lets a later start KPI report with this Id through. The set is
                // keyed only by Id, so this holds for any report type.
                failedSessions.Remove(msg.Id);
                return;
            }
        }

        private void OnHttpGetStartResponseSuccess(NORRIRA.Decoder.Messages.OnDeviceHttp.OnDeviceHttpGetStartResponseSuccess msg)
        {

            if (msg.TryDecodeMessage())
            {
                // As in the POST case, Remove on an Id that is not in the set leaves the set
                // unchanged.
                failedSessions.Remove(msg.Id);
            }
        }

        private void OnHttpPostLogReport(NORRIRA.Decoder.Messages.OnDeviceHttp.OnDeviceHttpPostLogReport msg)
        {

            // A decoded POST log report whose UploadStatus equals DownloadStatus.StatusCodeOK adds
            // its Id. Any other status leaves the set unchanged.
            if (msg.TryDecodeMessage() && msg.UploadStatus == DownloadStatus.StatusCodeOK)
            {
                failedSessions.Add(msg.Id);
            }
        }

        private void OnHttpGetLogReport(NORRIRA.Decoder.Messages.OnDeviceHttp.OnDeviceHttpGetLogReport msg)
        {
            if (msg.TryDecodeMessage() && msg.DownloadStatus == DownloadStatus.StatusCodeOK)
            {
                failedSessions.Add(msg.Id);
            }
        }

        private void OnOnDeviceFtpDownloadLogReport(NORRIRA.Decoder.Messages.OnDeviceFtp.OnDeviceFtpDownloadLogReport msg)
        {

            // FTP log reports compare against FtpStatus.ResponseOK rather than the HTTP status
            // code.
            if (msg.TryDecodeMessage() && msg.DownloadStatus == NORRIRA.Decoder.Messages.OnDeviceFtp.FtpStatus.ResponseOK)
            {
                failedSessions.Add(msg.Id);
            }

        }

        private void OnOnDeviceFtpUploadLogReport(NORRIRA.Decoder.Messages.OnDeviceFtp.OnDeviceFtpUploadLogReport msg)
        {

            if (msg.TryDecodeMessage() && msg.UploadStatus == NORRIRA.Decoder.Messages.OnDeviceFtp.FtpStatus.ResponseOK)
            {
                failedSessions.Add(msg.Id);
            }
        }

        private void OnOnDeviceHttpGetKpiReport(NORRIRA.Decoder.Messages.OnDeviceHttp.OnDeviceHttpGetKpiReport msg)
        {
            // Only start-marked reports can create this event. For those, an Id found in
            // failedSessions returns early with no event.
            if (msg.TryDecodeMessage() && msg.DataServicesKpiMarker == DataServicesKpiMarker.DataServicesStart)
            {

                if (failedSessions.Contains(msg.Id))
                {
                    return;
                }
                // HTTP GET is recorded as HttpDownload and keyed by SessionIdentity rather than by
                // the Id used in the set.
                var dataServiceTypeAndSessionIdentity = new DataServiceTypeAndSessionIdentity(DataServiceType.HttpDownload, msg.SessionIdentity);
                CreateFirstPacketWithContent(TimeConverter.FromUnixTime(msg.PacketTime), dataServiceTypeAndSessionIdentity);

            }
        }


        private void OnOnDeviceHttpPostKpiReport(NORRIRA.Decoder.Messages.OnDeviceHttp.OnDeviceHttpPostKpiReport msg)
        {
            // Applies the same filter as the GET handler in a single condition, and failing either
            // the set lookup or the marker check skips the event. For example, an OK log report
            // for Id 7 followed by a start KPI report for Id 7 gives no event. If an HTTP POST
            // start-response success for Id 7 arrives between them, the event is created.
            if (msg.TryDecodeMessage() && !(failedSessions.Contains(msg.Id)) && msg.DataServicesKpiMarker == DataServicesKpiMarker.DataServicesStart)
            {
                var dataServiceTypeAndSessionIdentity = new DataServiceTypeAndSessionIdentity(DataServiceType.HttpUpload, msg.SessionIdentity);
                CreateFirstPacketWithContent(TimeConverter.FromUnixTime(msg.PacketTime), dataServiceTypeAndSessionIdentity);
            }
        }

        private void OnOnDeviceFtpDownloadKpiReport(NORRIRA.Decoder.Messages.OnDeviceFtp.OnDeviceFtpDownloadKpiReport msg)
        {

            // FTP download start reports go through the same Id and marker filter before
            // FtpDownload is paired with the session identity.
            if (msg.TryDecodeMessage() && !(failedSessions.Contains(msg.Id)) && msg.DataServicesKpiMarker == DataServicesKpiMarker.DataServicesStart)
            {
                var dataServiceTypeAndSessionIdentity = new DataServiceTypeAndSessionIdentity(DataServiceType.FtpDownload, msg.SessionIdentity);
                CreateFirstPacketWithContent(TimeConverter.FromUnixTime(msg.PacketTime), dataServiceTypeAndSessionIdentity);

                failedSessions.Remove(msg.Id);
            }

        }

        private void OnOnDeviceFtpUploadKpiReport(NORRIRA.Decoder.Messages.OnDeviceFtp.OnDeviceFtpUploadKpiReport msg)
        {

            if (msg.TryDecodeMessage() && !(failedSessions.Contains(msg.Id)) && msg.DataServicesKpiMarker == DataServicesKpiMarker.DataServicesStart)
            {

                // FTP upload is recorded as FtpUpload, with the event time converted from the Unix
                // PacketTime as in the other handlers.
                var dataServiceTypeAndSessionIdentity = new DataServiceTypeAndSessionIdentity(DataServiceType.FtpUpload, msg.SessionIdentity);
                CreateFirstPacketWithContent(TimeConverter.FromUnixTime(msg.PacketTime), dataServiceTypeAndSessionIdentity);
                failedSessions.Remove(msg.Id);
            }
        }
    }

}
