/*
 * Measures RACH latency in TTIs between a first preamble request and a response from LG messages.
 * The request handler stores the transmit TTI in startTime, and only requests with
 * RetransmissionNum 0 update it. A decoded response with RachResult 1 produces a value from its
 * receive TTI and the stored start. That value is passed to Create, allowing for the counter
 * wrapping. The start must be set by a request before the response, because startTime keeps its
 * last value (0 before any request) across responses.
 */
namespace NORRIRA.Refinement.LG
{
    using System.Linq;
    using System.Text;
    using Microsoft.Practices.Unity;
    using NORRIRA.Business;
    using Refinement = NORRIRA.Domain.Refinement;
    using Internal = NORRIRA.InformationElement.Internal;
    using NORRIRA.Decoder.Messages.LG;
    using NORRIRA.Refinement.Shared;
    using NORRIRA.Refinement.Utility;
    using NORRIRA.Domain;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.IdentityRepository;
    using IRepository = NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.Composer;
    using NORRIRA.InformationElement.Event;
    using LowLevelData = NORRIRA.InformationElement.LowLevelData;

    [ComposerDependency(IRepository.MessageIdentity.LGLteRachRequestInformation)]
    [ComposerDependency(IRepository.MessageIdentity.LGLteRachResponseInformation)]
    [ComposerProducerIdentity(IRepository.ProducerIdentity.TM500)]
    public class EpsRachLatencyComposer : NORRIRA.Refinement.Shared.EpsRachLatencyComposer
    {
        /// <summary>
        /// Transmit TTI of the latest first preamble; it is shared between the two handlers and is
        /// not reset after a response.
        /// </summary>
        private int startTime;

        protected override IComposerTask OnActivate()
        {
            // Requests and responses are routed by identity, with BaseComposerTask kept as a
            // further alternative.
            return ComposerTaskBuilder.Choice(
                ComposerTaskBuilder.Receive<LGLteRachRequestInformation>(
                    msg => msg.IsMessage(MessageIdentity.LGLteRachRequestInformation),
                    OnLGLteRachRequestInformationMessage),
                ComposerTaskBuilder.Receive<LGLteRachResponseInformation>(
                msg => msg.IsMessage(MessageIdentity.LGLteRachResponseInformation),
                OnLGLteRachResponseInformationMessage),
                BaseComposerTask);
        }

        protected override IComposer OnCreateDefault()
        {
            return new EpsRachLatencyComposer();
        }

        private void OnLGLteRachRequestInformationMessage(LGLteRachRequestInformation msg)
        {
            if (msg.TryDecodeMessage())
            {
                // Only take latency from the first preamble transmission
                if (msg.RetransmissionNum == 0)
                {
                    // Retransmissions keep the earlier start, so latency covers every retry from
                    // the first attempt.
                    startTime = (int)msg.RachTransmitTTI;
                }
            }
        }

        private void OnLGLteRachResponseInformationMessage(LGLteRachResponseInformation msg)
        {
            if (msg.TryDecodeMessage())
            {
                // Responses with any other RachResult produce no value.
                if (msg.RachResult == 1)
                {
                    int value;

                    // A receive TTI equal to the start falls through to the wrap branch.
                    if (msg.RachReceiveTTI > startTime)
                    {
                        // Example: start 100, receive 112 gives 12.
                        value = msg.RachReceiveTTI - startTime;
                    }
                    else
                    {
                        // Counts 10240 minus startTime plus RachReceiveTTI; example: start 10230,
                        // receive 5 gives 10239 - 10230 + 5 + 1 = 15, and equal TTIs give 10240.
                        value = 10239 - startTime + msg.RachReceiveTTI + 1;
                    }
                    
                    // Create is used rather than CreateIfChanged, so equal latencies from
                    // successive sequences are each passed on.
                    Create(msg.UtcTime, value);
                }
            }
        }
    }
}
