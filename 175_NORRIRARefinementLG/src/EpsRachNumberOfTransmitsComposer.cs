/*
 * Tracks the RACH transmission count from two LG message kinds that both carry a retransmission
 * number. The L1 RACH information message gives RetransmitNumber, and the request message gives
 * RetransmissionNum. Each decoded message passes its number, cast to Int32, straight to
 * CreateIfChanged, and the composer keeps no state of its own. The reported value is therefore
 * whichever message arrived last. For example, a request with 0 followed by an L1 message with 2
 * yields 0 and then 2.
 */
namespace NORRIRA.Refinement.LG
{
    using System;
    using System.Text;
    using Microsoft.Practices.Unity;
    using Refinement = NORRIRA.Domain.Refinement;
    using Internal = NORRIRA.InformationElement.Internal;
    using NORRIRA.Decoder.Messages.LG;
    using NORRIRA.Business;
    using NORRIRA.Refinement.Shared;
    using NORRIRA.Refinement.Utility;
    using NORRIRA.Domain;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.IdentityRepository;
    using IRepository = NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.Composer;
    using NORRIRA.InformationElement.Event;
    using LowLevelData = NORRIRA.InformationElement.LowLevelData;
    
    [ComposerProducerIdentity(IRepository.ProducerIdentity.TM500)]
    [ComposerDependency(IRepository.MessageIdentity.LGLteL1RachInformation)]
    [ComposerDependency(IRepository.MessageIdentity.LGLteRachRequestInformation)]

    public class EpsRachNumberOfTransmitsComposer : NORRIRA.Refinement.Shared.EpsRachNumberOfTransmitsComposer
    {
        /// <summary>
        /// Parameterless constructor used by OnCreateDefault.
        /// </summary>
        public EpsRachNumberOfTransmitsComposer()
        {
        }

        protected override IComposerTask OnActivate()
        {
            // Both LG messages are routed by identity, with BaseComposerTask kept as a further
            // alternative.
            return ComposerTaskBuilder.Choice(
                ComposerTaskBuilder.Receive<LGLteL1RachInformation>(
                    msg => msg.IsMessage(MessageIdentity.LGLteL1RachInformation),
                    OnLGLteL1RachInformationMessage),
                ComposerTaskBuilder.Receive<LGLteRachRequestInformation>(
                    msg => msg.IsMessage(MessageIdentity.LGLteRachRequestInformation),
                    OnLGLteRachRequestInformationMessage),
                    BaseComposerTask);
        }

        protected override IComposer OnCreateDefault()
        {
            return new EpsRachNumberOfTransmitsComposer();
        }

        /// <summary>
        /// Field names differ between the two messages, but both feed the same value.
        /// </summary>
        private void OnLGLteL1RachInformationMessage(LGLteL1RachInformation msg)
        {
            // Undecodable messages are dropped without a call.
            if (msg.TryDecodeMessage())
            {
                // Passed through unmodified, with no offset, so a first transmission reports
                // whatever the L1 message carries.
                CreateIfChanged(msg.UtcTime, (Int32)msg.RetransmitNumber);
            }
        }

        private void OnLGLteRachRequestInformationMessage(LGLteRachRequestInformation msg)
        {
            if (msg.TryDecodeMessage())
            {
                // A new request with 0 after an L1 message with 3 moves the value back to 0.
                CreateIfChanged(msg.UtcTime, (Int32)msg.RetransmissionNum);
            }
        }
    }
}
