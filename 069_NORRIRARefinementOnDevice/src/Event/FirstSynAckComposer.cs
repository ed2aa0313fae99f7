/*
 * Turns on-device HTTP GET, HTTP POST, FTP download and FTP upload KPI reports into first SYN-ACK
 * events. Activation offers a choice of four receive tasks, each matching one report type by
 * message identity and routing it to its own handler. Each handler decodes the report and acts
 * only on the end-of-KPI marker. It then builds a key from the service type and the report's
 * session identity and passes the packet time and that key to the inherited CreateFirstSynAck.
 */
namespace NORRIRA.Refinement.OnDevice.Event
{
    using Decoder.Messages.OnDeviceCommon;
    using Decoder.Messages.OnDeviceFtp;
    using Decoder.Messages.OnDeviceHttp;
    using Domain.Refinement;
    using IdentityRepository;
    using Refinement.Composer;
    using Refinement.Utility;
    using NORRIRA.InformationElement;
    using DataService = NORRIRA.InformationElement.DataServiceType;

    /// <summary>
    /// The four dependency attributes list exactly the message identities that OnActivate filters
    /// on below.
    /// </summary>
    [ComposerProducerIdentity(OnDeviceProducerIdentities.OnDevice)]
    [ComposerDependency(OnDeviceHttpMessageIdentities.OnDeviceHttpGetKpiReport)]
    [ComposerDependency(OnDeviceHttpMessageIdentities.OnDeviceHttpPostKpiReport)]
    [ComposerDependency(OnDeviceFtpMessageIdentities.OnDeviceFtpUploadKpiReport)]
    [ComposerDependency(OnDeviceFtpMessageIdentities.OnDeviceFtpDownloadKpiReport)]
    public class FirstSynAckComposer : NORRIRA.Refinement.InformationElement.FirstSynAckComposer
    {
        protected override IComposerTask OnActivate()
        {
            // Each Receive pairs a report type with a predicate on its message identity and the
            // handler that consumes it.
            return ComposerTaskBuilder.Choice(
                ComposerTaskBuilder.Receive<OnDeviceHttpGetKpiReport>(msg => msg.IsMessage(OnDeviceHttpMessageIdentities.OnDeviceHttpGetKpiReport), this.OnOnDeviceHttpGetKpiReport),
                ComposerTaskBuilder.Receive<OnDeviceHttpPostKpiReport>(msg => msg.IsMessage(OnDeviceHttpMessageIdentities.OnDeviceHttpPostKpiReport), this.OnOnDeviceHttpPostKpiReport),
                ComposerTaskBuilder.Receive<OnDeviceFtpDownloadKpiReport>(msg => msg.IsMessage(OnDeviceFtpMessageIdentities.OnDeviceFtpDownloadKpiReport), this.OnOnDeviceFtpDownloadKpiReport),
                ComposerTaskBuilder.Receive<OnDeviceFtpUploadKpiReport>(msg => msg.IsMessage(OnDeviceFtpMessageIdentities.OnDeviceFtpUploadKpiReport), this.OnOnDeviceFtpUploadKpiReport));
        }

        protected override IComposer OnCreateDefault()
        {
            // Returns a new instance of this on-device subclass, not the base composer.
            return new FirstSynAckComposer();
        }

        private void OnOnDeviceHttpGetKpiReport(OnDeviceHttpGetKpiReport msg)
        {
            // A report that fails to decode is dropped with no event.
            if (msg.TryDecodeMessage())
            {
                // Only the end marker counts here; reports carrying any other marker produce
                // nothing from this composer.
                if (msg.DataServicesKpiMarker == DataServicesKpiMarker.EndOfDataServicesKpi)
                {
                    // Key example: a GET report for session S gives (HttpGet, S), the same pair
                    // FirstSynComposer builds from the beginning marker.
                    DataServiceTypeAndSessionIdentity id = new DataServiceTypeAndSessionIdentity(
                        DataService.HttpGet,
                        msg.SessionIdentity);

                    // PacketTime is converted from Unix time first, and the address argument is
                    // always the invalid sentinel in this composer.
                    this.CreateFirstSynAck(msg.PacketTime.FromUnixTime(), id, Business.NetworkAddress.InvalidValue);    
                }
            }
        }

        private void OnOnDeviceHttpPostKpiReport(OnDeviceHttpPostKpiReport msg)
        {
            // Same decode-then-marker gate as the GET handler, only the service type differs.
            if (msg.TryDecodeMessage())
            {
                if (msg.DataServicesKpiMarker == DataServicesKpiMarker.EndOfDataServicesKpi)
                {
                    // A POST report for session S is keyed as (HttpPost, S).
                    DataServiceTypeAndSessionIdentity id = new DataServiceTypeAndSessionIdentity(
                        DataService.HttpPost,
                        msg.SessionIdentity);

                    this.CreateFirstSynAck(msg.PacketTime.FromUnixTime(), id, Business.NetworkAddress.InvalidValue);
                }
            }
        }

        private void OnOnDeviceFtpDownloadKpiReport(OnDeviceFtpDownloadKpiReport msg)
        {
            if (msg.TryDecodeMessage())
            {
                if (msg.DataServicesKpiMarker == DataServicesKpiMarker.EndOfDataServicesKpi)
                {
                    // An FTP download report for session S is keyed as (FtpDownload, S).
                    DataServiceTypeAndSessionIdentity id = new DataServiceTypeAndSessionIdentity(
                        DataService.FtpDownload,
                        msg.SessionIdentity);

                    this.CreateFirstSynAck(msg.PacketTime.FromUnixTime(), id, Business.NetworkAddress.InvalidValue);
                }
            }
        }

        private void OnOnDeviceFtpUploadKpiReport(OnDeviceFtpUploadKpiReport msg)
        {
            if (msg.TryDecodeMessage())
            {
                if (msg.DataServicesKpiMarker == DataServicesKpiMarker.EndOfDataServicesKpi)
                {
                    // An FTP upload report for session S is keyed as (FtpUpload, S).
                    DataServiceTypeAndSessionIdentity id = new DataServiceTypeAndSessionIdentity(
                        DataService.FtpUpload,
                        msg.SessionIdentity);

                    // Time conversion and invalid address match the other three handlers.
                    this.CreateFirstSynAck(msg.PacketTime.FromUnixTime(), id, Business.NetworkAddress.InvalidValue);
                }
            }
        }
    }
}
