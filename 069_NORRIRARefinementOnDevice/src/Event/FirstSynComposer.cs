/*
 * Turns on-device HTTP GET, HTTP POST, FTP download and FTP upload KPI reports into first SYN
 * events. Activation offers a choice of four receive tasks, one per report type, each filtered by
 * message identity. Each handler decodes the report and reacts only to the beginning-of-KPI
 * marker. It then builds a key from the service type and session identity and passes the packet
 * time and that key to the inherited CreateFirstSyn. The keys match those FirstSynAckComposer
 * builds from the end marker for the same session.
 */
using NORRIRA.InformationElement;
namespace NORRIRA.Refinement.OnDevice.Event
{
    using Decoder.Messages.OnDeviceCommon;
    using Decoder.Messages.OnDeviceFtp;
    using Decoder.Messages.OnDeviceHttp;
    using Domain.Refinement;
    using IdentityRepository;
    using Refinement.Composer;
    using Refinement.Utility;
    using DataService = NORRIRA.InformationElement.DataServiceType;

    /// <summary>
    /// The dependency attributes name the same four message identities that OnActivate routes on.
    /// </summary>
    [ComposerProducerIdentity(OnDeviceProducerIdentities.OnDevice)]
    [ComposerDependency(OnDeviceHttpMessageIdentities.OnDeviceHttpGetKpiReport)]
    [ComposerDependency(OnDeviceHttpMessageIdentities.OnDeviceHttpPostKpiReport)]
    [ComposerDependency(OnDeviceFtpMessageIdentities.OnDeviceFtpUploadKpiReport)]
    [ComposerDependency(OnDeviceFtpMessageIdentities.OnDeviceFtpDownloadKpiReport)]
    public class FirstSynComposer : NORRIRA.Refinement.InformationElement.FirstSynComposer
    {
        protected override IComposerTask OnActivate()
        {
            // Each Receive pairs a report type with a predicate on its message identity and the
            // handler that consumes it.
            return ComposerTaskBuilder.Choice(
                ComposerTaskBuilder.Receive<OnDeviceHttpGetKpiReport>(msg => msg.IsMessage(OnDeviceHttpMessageIdentities.OnDeviceHttpGetKpiReport), this.OnOnDeviceHttpGetKpiReport),
                ComposerTaskBuilder.Receive<OnDeviceHttpPostKpiReport>(
                    msg => msg.IsMessage(OnDeviceHttpMessageIdentities.OnDeviceHttpPostKpiReport), this.OnOnDeviceHttpPostKpiReport),
                ComposerTaskBuilder.Receive<OnDeviceFtpDownloadKpiReport>(
                    msg => msg.IsMessage(OnDeviceFtpMessageIdentities.OnDeviceFtpDownloadKpiReport), this.OnOnDeviceFtpDownloadKpiReport),
                ComposerTaskBuilder.Receive<OnDeviceFtpUploadKpiReport>(
                    msg => msg.IsMessage(OnDeviceFtpMessageIdentities.OnDeviceFtpUploadKpiReport), this.OnOnDeviceFtpUploadKpiReport));
        }

        protected override IComposer OnCreateDefault()
        {
            // Returns a new instance of this on-device subclass rather than the base composer.
            return new FirstSynComposer();
        }

        private void OnOnDeviceHttpGetKpiReport(OnDeviceHttpGetKpiReport msg)
        {
            // Reports that fail to decode are ignored without producing an event.
            if (msg.TryDecodeMessage())
            {
                // Only the beginning marker counts; an end-of-KPI report goes to the SYN-ACK
                // composer instead.
                if (msg.DataServicesKpiMarker == DataServicesKpiMarker.BeginningOfDataServicesKpi)
                {
                    // Key example: a GET report for session S gives (HttpGet, S).
                    DataServiceTypeAndSessionIdentity id = new DataServiceTypeAndSessionIdentity(
                        DataService.HttpGet,
                        msg.SessionIdentity);

                    // Packet time is converted from Unix time, and unlike the SYN-ACK path no
                    // network address argument is passed.
                    this.CreateFirstSyn(msg.PacketTime.FromUnixTime(), id);    
                }
            }
        }

        private void OnOnDeviceHttpPostKpiReport(OnDeviceHttpPostKpiReport msg)
        {
            // Same decode-then-marker gate as the GET handler with HttpPost as the service type.
            if (msg.TryDecodeMessage())
            {
                if (msg.DataServicesKpiMarker == DataServicesKpiMarker.BeginningOfDataServicesKpi)
                {
                    // A POST report for session S is keyed as (HttpPost, S).
                    DataServiceTypeAndSessionIdentity id = new DataServiceTypeAndSessionIdentity(
                        DataService.HttpPost,
                        msg.SessionIdentity);

                    this.CreateFirstSyn(msg.PacketTime.FromUnixTime(), id);
                }
            }
        }

        private void OnOnDeviceFtpDownloadKpiReport(OnDeviceFtpDownloadKpiReport msg)
        {
            if (msg.TryDecodeMessage())
            {
                if (msg.DataServicesKpiMarker == DataServicesKpiMarker.BeginningOfDataServicesKpi)
                {
                    // An FTP download report for session S is keyed as (FtpDownload, S).
                    DataServiceTypeAndSessionIdentity id = new DataServiceTypeAndSessionIdentity(
                        DataService.FtpDownload,
                        msg.SessionIdentity);

                    this.CreateFirstSyn(msg.PacketTime.FromUnixTime(), id);
                }
            }
        }

        private void OnOnDeviceFtpUploadKpiReport(OnDeviceFtpUploadKpiReport msg)
        {
            if (msg.TryDecodeMessage())
            {
                if (msg.DataServicesKpiMarker == DataServicesKpiMarker.BeginningOfDataServicesKpi)
                {
                    // An FTP upload report for session S is keyed as (FtpUpload, S).
                    DataServiceTypeAndSessionIdentity id = new DataServiceTypeAndSessionIdentity(
                        DataService.FtpUpload,
                        msg.SessionIdentity);

                    // Time conversion matches the other three handlers.
                    this.CreateFirstSyn(msg.PacketTime.FromUnixTime(), id);
                }
            }
        }
    }
}
