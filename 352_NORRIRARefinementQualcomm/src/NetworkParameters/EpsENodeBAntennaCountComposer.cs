/*
 * Publishes the eNodeB antenna port count from Qualcomm LTE downlink common configuration
 * messages. The count is read from the MIB info of the version-1 payload and emitted through
 * CreateIfChanged. When the version-1 block or its MIB info is absent, the element is marked out
 * of context.
 */
using NORRIRA.Decoder.Messages.Qualcomm;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Shared;

namespace NORRIRA.Refinement.Qualcomm.NetworkParameters
{
    [ComposerProducerIdentityAttribute(ProducerIdentity.Qualcomm)]
    [ComposerDependency(MessageIdentity.QualcommLteDownlinkCommonConfiguration)]
    public class EpsENodeBAntennaCountComposer : Shared.EpsENodeBAntennaCountComposer
    {
        protected override IComposer OnCreateDefault() { return new EpsENodeBAntennaCountComposer(); }

        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(
                ComposerTaskBuilder.Receive<QualcommLteDownlinkCommonConfiguration>(msg => msg.IsMessage(MessageIdentity.QualcommLteDownlinkCommonConfiguration), OnQualcommLteDownlinkCommonConfiguration),
                SharedComposerTask);
        }

        private void OnQualcommLteDownlinkCommonConfiguration(QualcommLteDownlinkCommonConfiguration msg)
        {
            // Undecodable messages are ignored without output.
            if (!msg.TryDecodeMessage())
                return;

            if (msg.OptionalVersion1 != null)
            {
                // The antenna port count is cast to int before being passed to CreateIfChanged.
                if (msg.OptionalVersion1.OptionalMibInfo != null)
                    CreateIfChanged(msg.UtcTime, (int)msg.OptionalVersion1.OptionalMibInfo.NumEnodeBAntennaPorts);
                else
                    CreateOutOfContext(msg.UtcTime);
            }
            else
                CreateOutOfContext(msg.UtcTime);
        }
    }
}
