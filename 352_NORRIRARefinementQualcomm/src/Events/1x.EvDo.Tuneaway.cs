/*
 * Turns each decodable 1x/EVDO tuneaway information message into a tuneaway event, stamped with
 * the message's UTC time, through the base composer's Create.
 */
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.Qualcomm;
using NORRIRA.IdentityRepository;
using NORRIRA.InformationElement;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Utility;
using NORRIRA.Domain.Refinement;

namespace NORRIRA.Refinement.Qualcomm.Events
{
    [ComposerDependency(MessageIdentity.Qualcomm1xEvdoTuneawayInformation)]
    [ComposerProducerIdentity(ProducerIdentity.Qualcomm1xEvdoInformation)]
    public class EvDo1xTuneawayComposer : global::NORRIRA.InformationElement.EvDo1xTuneawayComposer
    {
        /// <summary>
        /// A single Receive task that accepts only tuneaway information messages, checked through
        /// IsFromQualcommProducer.
        /// </summary>
        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Receive<Qualcomm1xEvdoTuneawayInformation>(
                IsFromQualcommProducer,
                OnQualcomm1XEvdoTuneawayInformationMessage);
        }

        protected override IComposer OnCreateDefault()
        {
            return new EvDo1xTuneawayComposer();
        }

        void OnQualcomm1XEvdoTuneawayInformationMessage(Qualcomm1xEvdoTuneawayInformation msg)
        {
            // Messages that fail to decode are dropped without an event.
            if (msg.TryDecodeMessage())
                Create(msg.UtcTime);
        }

        /// <summary>
        /// Filter passed to Receive; it accepts a message only if it is identified as tuneaway
        /// information.
        /// </summary>
        static bool IsFromQualcommProducer(IIdentifiable msg)
        {
            return msg.IsMessage(MessageIdentity.Qualcomm1xEvdoTuneawayInformation);
        }
    }
}
