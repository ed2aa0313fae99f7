/*
 * Maps device connects, protocol no-data timeouts and PCTEL scan status responses to equipment
 * health values. OnActivate offers one receiver per message kind in a choice, and each handler
 * first calls TryDecodeMessage and drops the message if decoding fails. A device connect produces
 * a healthy value. A timeout, or a status response whose API status counts as a device error,
 * passes Unhealthy to CreateIfMoreSevere.
 */
using NORRIRA.Business;
using NORRIRA.Decoder.Messages.Internal;
using NORRIRA.Decoder.Messages.Pctel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;

namespace NORRIRA.Refinement.PCTEL.PctelApiScan.EquipmentInformation
{
    [ComposerProducerIdentity(ProducerIdentity.PctelScanEquipment)]
    [ComposerDependency(MessageIdentity.InternalDeviceConnect)]
    [ComposerDependency(MessageIdentity.InternalProtocolDisconnect)]
    [ComposerDependency(MessageIdentity.PROTOCOL_NO_DATA_TIMEOUT_REPORT)]
    [ComposerDependency(MessageIdentity.PctelScanStatusResponse)]
    public class EquipmentHealthComposer : NORRIRA.InformationElement.EquipmentHealthComposer
    {
        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice
            (
                ComposerTaskBuilder.Receive<InternalDeviceConnect>(msg => msg.IsMessage(MessageIdentity.InternalDeviceConnect), OnInternalDeviceConnect),
                ComposerTaskBuilder.Receive<InternalProtocolNoDataTimeout>(msg => msg.IsMessage(MessageIdentity.PROTOCOL_NO_DATA_TIMEOUT_REPORT), OnInternalNoDataTimeout),
                ComposerTaskBuilder.Receive<PctelScanStatusResponseMessage>(msg => msg.IsMessage(MessageIdentity.PctelScanStatusResponse), OnPctelScanStatusResponseMessage)
            );
        }

        protected override IComposer OnCreateDefault()
        {
            return new EquipmentHealthComposer();
        }

        private void OnInternalNoDataTimeout(InternalProtocolNoDataTimeout msg)
        {
            if (msg.TryDecodeMessage())
            {
                CreateIfMoreSevere(msg.UtcTime, EquipmentHealth.Unhealthy);
            }
        }

        private void OnInternalDeviceConnect(InternalDeviceConnect msg)
        {
            if (msg.TryDecodeMessage())
            {
                // Connect calls CreateHealthy rather than CreateIfMoreSevere, so this is the one
                // path in this class that produces a healthy value.
                CreateHealthy(msg.UtcTime);
            }
        }

        private void OnPctelScanStatusResponseMessage(PctelScanStatusResponseMessage msg)
        {
            // Both conditions must hold, so a decoded status response whose API status is not a
            // device error produces no health value at all.
            if (msg.TryDecodeMessage() && Equipment.Frames.PCTEL.Enums.ExtendsApiStatus.IsDeviceError(msg.ApiStatus))
            {
                CreateIfMoreSevere(msg.UtcTime, EquipmentHealth.Unhealthy);
            }
        }
    }
}
