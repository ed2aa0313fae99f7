/*
 * Emits an event marking the first sent data packet of an HTTP POST session, built from reports
 * whose identity is the POST marker report. OnActivate receives each such report, and
 * OnOnDeviceHttpPostKpiReport creates the event only when the report decodes and carries the
 * first-sent-packet marker.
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
    [ComposerDependency(MessageIdentity.OnDeviceHttpPostMarkerReport)]
    public class FirstHttpPostComposer : NORRIRA.InformationElement.FirstHttpPostComposer
    {
        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(
                ComposerTaskBuilder.Receive<OnDeviceHttpPostKpiReport>(msg => msg.IsMessage(MessageIdentity.OnDeviceHttpPostMarkerReport), OnOnDeviceHttpPostKpiReport));
        }

        protected override IComposer OnCreateDefault()
        {
            return new FirstHttpPostComposer();
        }

        private void OnOnDeviceHttpPostKpiReport(OnDeviceHttpPostKpiReport msg)
        {
            if (msg.TryDecodeMessage())
            {
                // Other markers in the same report stream are ignored here.
                if (msg.DataServicesKpiMarker == DataServicesKpiMarker.FirstSentDataPacket)
                {
                    // Extract SessionIdentity from the File Transfer Session
                    var sessionInfo = new DataServiceTypeAndSessionIdentity(DataServiceType.Post, msg.SessionIdentity);

                    // The event is stamped with the report's packet time, converted from Unix
                    // time, and tagged as a POST session with the report's session identity.
                    this.Create(TimeConverter.FromUnixTime(msg.PacketTime), sessionInfo);
                }
            }
        }
    }
}
