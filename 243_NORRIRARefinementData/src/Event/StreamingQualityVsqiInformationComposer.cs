/*
 * Emits a VSQI streaming quality element for each decodable streaming end message, using the total
 * VSQI that the message carries. A single flag decides whether end messages are reported. The
 * latest service start sets that flag: for service 8210 with settings it is computed from two
 * named settings, and for any other start it is set back to true.
 */
using System.Linq;
using NORRIRA.Decoder.Messages.Data;
using NORRIRA.Domain.Refinement;
using NORRIRA.Refinement.Composer;
using ServiceAction = NORRIRA.Domain.ServiceModel.ServiceAction;
using ServiceInformation = NORRIRA.Domain.ServiceModel.ServiceInformation;

namespace NORRIRA.Refinement.Data.Event
{
    [ComposerProducerIdentity((NORRIRA.IdentityRepository.ProducerIdentity)12292)]
    [ComposerDependency((NORRIRA.IdentityRepository.MessageIdentity)475)]
    [ComposerDependency((NORRIRA.IdentityRepository.ServiceIdentity)8210)]
    public class StreamingQualityVsqiInformationComposer
        : NORRIRA.InformationElement.StreamingQualityVsqiInformationComposer
    {
        /// <summary>
        /// Starts as true, so end messages that arrive before any service start are reported.
        /// </summary>
        private bool isMumca = true;

        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(
                ComposerTaskBuilder.Receive<StreamingEndMessage>(msg =>
                        msg.IsMessage((NORRIRA.IdentityRepository.MessageIdentity)475),
                    OnStreamingEndMessage),
                ComposerTaskBuilder.Receive<ServiceInformation>(iid => iid.IsServiceInformation(),
                    OnServiceInformation));
        }

        protected override IComposer OnCreateDefault()
        {
            return new StreamingQualityVsqiInformationComposer();
        }

        private void OnServiceInformation(ServiceInformation si)
        {
            // Stop and other actions leave the flag untouched.
            if (si.Action != ServiceAction.Start)
                return;
            OnServiceStart(si);
        }

        private void OnStreamingEndMessage(StreamingEndMessage msg)
        {
            if (!msg.TryDecodeMessage())
                return;
            if (isMumca)
                CreateStreamingQualityVsqi(msg.UtcTime, msg.VsqiTotal);
        }

        private void OnServiceStart(ServiceInformation si)
        {
            // Example: ServiceClass "Interactive" or ADPType "Video stream" makes isMumca false,
            // while absent settings or any other values leave it true; the comparisons are exact
            // and case-sensitive on the ToString of each value.
            if ((int)si.Identity == 8210 && si.ServiceSettings.Any())
            {
                var streamTraffType =
                    si.ServiceSettings.FirstOrDefault(x => x.Name == "ServiceClass");
                var aah = si.ServiceSettings.FirstOrDefault(x => x.Name == "ADPType");
                isMumca = (streamTraffType == null ||
                           streamTraffType.Value.ToString() != "Interactive") &&
                          (aah == null || aah.Value.ToString() != "Video stream");
            }
            else
            {
                isMumca = true;
            }
        }
    }
}
