/*
 * Turns on-device HTTP GET, HTTP POST, FTP download and FTP upload KPI reports into first-ack
 * events. OnActivate sets up one receive branch per report type inside a choice task. Each handler
 * decodes its message and keeps only reports marked DataServicesEvent. It then passes the packet
 * time and a service type paired with the report's session identity to the inherited
 * CreateFirstAck. The handlers keep no state between messages, so reports can arrive in any order.
 */
using System.Linq;
using NORRIRA.DataModel;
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
    /// Creates first ack events from on-device HTTP and FTP KPI reports
    /// </summary>
    [ComposerDependency(MessageIdentity.OnDeviceFtpDownloadKpiReport)]
    [ComposerProducerIdentity(ProducerIdentity.Refinement)]
    [ComposerDependency(MessageIdentity.OnDeviceHttpPostKpiReport)]
    [ComposerDependency(MessageIdentity.OnDeviceHttpGetKpiReport)]
    [ComposerDependency(MessageIdentity.OnDeviceFtpUploadKpiReport)]
    public class FirstAckComposer : NORRIRA.InformationElement.FirstAckComposer
    {
        /// <summary>
        /// Each of the four branches filters on one message identity, which matches one of the
        /// ComposerDependency attributes, and routes the typed message to its handler.
        /// </summary>
        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(

                ComposerTaskBuilder.Receive<NORRIRA.Decoder.Messages.OnDeviceHttp.OnDeviceHttpGetKpiReport>(msg => msg.IsMessage(MessageIdentity.OnDeviceHttpGetKpiReport), OnOnDeviceHttpGetKpiReport),
                ComposerTaskBuilder.Receive<NORRIRA.Decoder.Messages.OnDeviceHttp.OnDeviceHttpPostKpiReport>(msg => msg.IsMessage(MessageIdentity.OnDeviceHttpPostKpiReport), OnOnDeviceHttpPostKpiReport),
                ComposerTaskBuilder.Receive<NORRIRA.Decoder.Messages.OnDeviceFtp.OnDeviceFtpDownloadKpiReport>(msg => msg.IsMessage(MessageIdentity.OnDeviceFtpDownloadKpiReport), OnOnDeviceFtpDownloadKpiReport),
                ComposerTaskBuilder.Receive<NORRIRA.Decoder.Messages.OnDeviceFtp.OnDeviceFtpUploadKpiReport>(msg => msg.IsMessage(MessageIdentity.OnDeviceFtpUploadKpiReport), OnOnDeviceFtpUploadKpiReport)

            );
        }

        /// <summary>
        /// This class declares no fields, so a new instance has nothing of its own to set up.
        /// </summary>
        protected override IComposer OnCreateDefault()
        {
            return new FirstAckComposer();
        }

        private void OnOnDeviceHttpGetKpiReport(NORRIRA.Decoder.Messages.OnDeviceHttp.OnDeviceHttpGetKpiReport msg)
        {
            // Both checks must pass. A report that fails to decode, or that has any other marker
            // such as a start marker, produces no event. Because && short-circuits, the marker is
            // read only after a successful decode.
            if (msg.TryDecodeMessage() && msg.DataServicesKpiMarker == NORRIRA.Decoder.Messages.OnDeviceCommon.DataServicesKpiMarker.DataServicesEvent)
            {
                // HTTP GET maps to HttpDownload. The other three handlers have the same shape with
                // HttpUpload, FtpDownload and FtpUpload.
                var dataServiceTypeAndSessionIdentity = new DataServiceTypeAndSessionIdentity(DataServiceType.HttpDownload, msg.SessionIdentity);
                // PacketTime is a Unix time and is converted before it is passed as the event
                // time.
                CreateFirstAck(TimeConverter.FromUnixTime(msg.PacketTime), dataServiceTypeAndSessionIdentity);
            }
        }

        private void OnOnDeviceHttpPostKpiReport(NORRIRA.Decoder.Messages.OnDeviceHttp.OnDeviceHttpPostKpiReport msg)
        {
            if (msg.TryDecodeMessage() && msg.DataServicesKpiMarker == NORRIRA.Decoder.Messages.OnDeviceCommon.DataServicesKpiMarker.DataServicesEvent)
            {
                var  dataServiceTypeAndSessionIdentity = new DataServiceTypeAndSessionIdentity(DataServiceType.HttpUpload, msg.SessionIdentity);
                CreateFirstAck(TimeConverter.FromUnixTime(msg.PacketTime), dataServiceTypeAndSessionIdentity);
            }
        }

        private void OnOnDeviceFtpDownloadKpiReport(NORRIRA.Decoder.Messages.OnDeviceFtp.OnDeviceFtpDownloadKpiReport msg)
        {

            if (msg.TryDecodeMessage() && msg.DataServicesKpiMarker == NORRIRA.Decoder.Messages.OnDeviceCommon.DataServicesKpiMarker.DataServicesEvent)
            {
                var  dataServiceTypeAndSessionIdentity = new DataServiceTypeAndSessionIdentity(DataServiceType.FtpDownload, msg.SessionIdentity);
                CreateFirstAck(TimeConverter.FromUnixTime(msg.PacketTime), dataServiceTypeAndSessionIdentity);

            }
        }

        private void OnOnDeviceFtpUploadKpiReport(NORRIRA.Decoder.Messages.OnDeviceFtp.OnDeviceFtpUploadKpiReport msg)
        {


            if (msg.TryDecodeMessage() && msg.DataServicesKpiMarker == NORRIRA.Decoder.Messages.OnDeviceCommon.DataServicesKpiMarker.DataServicesEvent)
            {

                var dataServiceTypeAndSessionIdentity = new DataServiceTypeAndSessionIdentity(DataServiceType.FtpUpload, msg.SessionIdentity);
                CreateFirstAck(TimeConverter.FromUnixTime(msg.PacketTime), dataServiceTypeAndSessionIdentity);
            }
        }

    }

}
