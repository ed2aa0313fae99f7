/*
 * Reports the initial RACH transmit power once per RACH sequence from two LG message kinds. A
 * request message with RetransmissionNum 0 starts a sequence: it calls CreateOutOfContext and sets
 * the inherited NewRachSequence flag. The next decoded L1 RACH information message seen while the
 * flag is set supplies TxPower to CreateIfChanged and clears the flag. Later L1 messages in the
 * same sequence are ignored, so a new first request must arrive before another power value is
 * taken.
 */
namespace NORRIRA.Refinement.LG
{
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

    /// <summary>
    /// The two dependencies match the two receivers registered in OnActivate.
    /// </summary>
    [ComposerProducerIdentity(IRepository.ProducerIdentity.TM500)]
    [ComposerDependency(IRepository.MessageIdentity.LGLteL1RachInformation)]
    [ComposerDependency(IRepository.MessageIdentity.LGLteRachRequestInformation)]
    
    public class EpsRachInitialTxPowerComposer : NORRIRA.Refinement.Shared.EpsRachInitialTxPowerComposer
    {
        protected override IComposerTask OnActivate()
        {
            // Each incoming message is matched by identity to the L1 or the request handler;
            // BaseComposerTask from the shared base stays as a further alternative.
            return ComposerTaskBuilder.Choice(
                 ComposerTaskBuilder.Receive<LGLteL1RachInformation>(
                 msg => msg.IsMessage(MessageIdentity.LGLteL1RachInformation),
                 OnLgLteL1RachInformationMessage)
                 , ComposerTaskBuilder.Receive<LGLteRachRequestInformation>(
                 msg => msg.IsMessage(MessageIdentity.LGLteRachRequestInformation),
                 OnLgLteRachRequestInformationMessage)
                 , BaseComposerTask);
        }

        /// <summary>
        /// Returns this LG type rather than the shared base type.
        /// </summary>
        protected override IComposer OnCreateDefault()
        {
            return new EpsRachInitialTxPowerComposer();
        }

        private void OnLgLteL1RachInformationMessage(LGLteL1RachInformation msg)
        {
            // A message that fails to decode changes no state.
            if (msg.TryDecodeMessage())
            {
                // Only the first L1 message after a sequence starts is used, so its TxPower counts
                // as the initial power.
                if (NewRachSequence)
                {
                    CreateIfChanged(msg.UtcTime, msg.TxPower);
                    // Clearing the flag here makes every further L1 message wait for the next
                    // first request.
                    NewRachSequence = false;
                }
            }
        }

        private void OnLgLteRachRequestInformationMessage(LGLteRachRequestInformation msg)
        {
            if (msg.TryDecodeMessage())
            {
                // Clear stored value and start waiting for the next RachSequence
                if (msg.RetransmissionNum == 0)
                {
                    // Retransmissions (RetransmissionNum 1, 2, ...) reach neither this call nor
                    // the flag, so they cannot restart the sequence.
                    CreateOutOfContext(msg.UtcTime);

                    NewRachSequence = true;
                }
            }
        }
    }
}
