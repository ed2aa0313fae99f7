/*
 * Emits an event marking the first received data packet of an HTTP GET session, built from the
 * device's GET KPI reports. OnActivate receives each matching report, and
 * OnOnDeviceHttpGetKpiReport creates the event only when the report decodes and carries the
 * first-received-packet marker.
 */
using NORRIRA.Decoder.Messages.OnDeviceCommon;
using NORRIRA.Decoder.Messages.OnDeviceHttp;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.InformationElement;
using NORRIRA.InformationElement.Event;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Utility;
using NORRIRA.Refinement.Utility.Data;

namespace NORRIRA.Refinement.OnDevice.Event
{
    [ComposerProducerIdentity(ProducerIdentity.OnDevice)]
    [ComposerDependency(MessageIdentity.OnDeviceHttpGetKpiReport)]
    public class FirstHttpGetComposer : NORRIRA.InformationElement.FirstHttpGetComposer
    {
        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(
                ComposerTaskBuilder.Receive<OnDeviceHttpGetKpiReport>(msg => msg.IsMessage(MessageIdentity.OnDeviceHttpGetKpiReport), OnOnDeviceHttpGetKpiReport));
        }

        protected override IComposer OnCreateDefault()
        {
            return new FirstHttpGetComposer();
        }

        private void OnOnDeviceHttpGetKpiReport(OnDeviceHttpGetKpiReport msg)
        {
            // Reports that fail to decode or carry any other marker are skipped.
            if (msg.TryDecodeMessage() && msg.DataServicesKpiMarker == DataServicesKpiMarker.FirstReceivedDataPacket)
            {
                // Extract SessionIdentity from the File Transfer Session
                var sessionInfo = new DataServiceTypeAndSessionIdentity(DataServiceType.Get, msg.SessionIdentity);

                // The event is stamped with the report's packet time, converted from Unix time,
                // and tagged as a GET session.
                this.Create(TimeConverter.FromUnixTime(msg.PacketTime), sessionInfo);
            }   
             
        }
    }
}
