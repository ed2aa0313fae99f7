/*
 * Measures how long a PDP context activation takes and records either an activation time or a
 * failure. An iterative handler runs in rounds, and each round has two phases. In the first phase
 * it waits until a request decodes, and records that request's time as the start. In the second
 * phase, whichever comes first of a timeout, an accept or a reject decides the outcome. The
 * handler shares state with the message callbacks through the start time and two flags. The
 * callbacks measure every duration against that start time.
 */
using System.Collections.Generic;
using NORRIRA.Business;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.DataModel;
using NORRIRA.InformationElement;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Utility;
using NORRIRA.Domain.Refinement;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Refinement.Shared
{
    [ComposerProducerIdentity(ProducerIdentity.InternalDecoder)]
    [ComposerDependency(MessageIdentity.ActivatePdpContextReject)]
    [ComposerDependency(MessageIdentity.ActivatePdpContextAccept)]
    [ComposerDependency(MessageIdentity.ActivatePdpContextRequest)]
    [ComposerDependency(true)]

    public sealed class PdpContextActivationInformationComposer : NORRIRA.InformationElement.PdpContextActivationInformationComposer
    {
        public PdpContextActivationInformationComposer()
        {

        }
        /// <summary>
        /// Time of the last request that decoded, which is the start of the current round. It is
        /// read by the timeout and by every duration computed in this class.
        /// </summary>
        UtcTime startTime;
        /// <summary>
        /// Set only by a request that decodes, and cleared at the start of each round. It both ends
        /// the first phase and lets the accept and reject handlers run.
        /// </summary>
        bool firstActivatePdpContextRequestReceived;
        /// <summary>
        /// Stops the timeout from reporting a failure once an accept has been recorded in the
        /// current round.
        /// </summary>
        bool activatePdpContextAcceptReceived;

        /// <summary>
        /// On the activation of this composer, determine what composition task should be performed.  
        /// </summary>
        protected override IComposerTask OnActivate()
        {
            // Hands the iterator to the framework, which steps through the tasks that Handler
            // yields.
            return new IterativeComposerTask(Handler);
        }

        /// <summary>
        /// Creates a new instance of <see cref="PdpContextActivationInformationComposer"/> used as the default composer.
        /// </summary>
        protected override NORRIRA.Domain.Refinement.IComposer OnCreateDefault()
        {
            return new PdpContextActivationInformationComposer();
        }

        IEnumerator<IComposerTask> Handler()
        {
            while (true) 
            {
                // The flags are cleared at the start of every round, so state from the previous
                // activation cannot affect the next one.
                firstActivatePdpContextRequestReceived = false;
                activatePdpContextAcceptReceived = false;
                do
                {
                    // Requests that fail to decode leave the flag false, so the loop keeps waiting
                    // for a request that decodes.
                    yield return ComposerTaskBuilder.Choice(
                    ComposerTaskBuilder.Receive<ActivatePdpContextRequest>(msg => msg.IsMessage(MessageIdentity.ActivatePdpContextRequest), OnActivatePdpContextRequest)
                    );
                }
                while (!firstActivatePdpContextRequestReceived);

                // The timeout is anchored at the recorded request time, and the accept and reject
                // handlers compete with it.
                yield return ComposerTaskBuilder.Choice(
                    ComposerTaskBuilder.Timeout(startTime, PdpContextActivationFailure.Timeout, OnTimeout),
                    ComposerTaskBuilder.Receive<ActivatePdpContextAccept>(msg => msg.IsMessage(MessageIdentity.ActivatePdpContextAccept), OnActivatePdpContextAccept),
                    ComposerTaskBuilder.Receive<ActivatePdpContextReject>(msg => msg.IsMessage(MessageIdentity.ActivatePdpContextReject), OnActivatePdpContextReject)
                    );
                
            }
        }

        void OnActivatePdpContextRequest(ActivatePdpContextRequest msg)
        {
            if (msg.TryDecodeMessage())
            {

                startTime = msg.UtcTime;
                firstActivatePdpContextRequestReceived = true;
            }
        }

        void OnActivatePdpContextAccept(ActivatePdpContextAccept msg)
        {
            if (msg.TryDecodeMessage() && firstActivatePdpContextRequestReceived)
            {
                activatePdpContextAcceptReceived = true;
                // Duration is the accept time minus the start time. For example, a request at 10.0
                // s and an accept at 10.4 s gives 0.4 s.
                CreatePdpContextActivationTime(msg.UtcTime, new Duration(msg.UtcTime.Time - startTime.Time));
            }
        }

        void OnActivatePdpContextReject(ActivatePdpContextReject msg)
        {
            
            if (msg.TryDecodeMessage())
            {
                if (firstActivatePdpContextRequestReceived)
                {
                    CreatePdpContextActivationFailure(msg.UtcTime, new Duration(msg.UtcTime.Time - startTime.Time));
                }

            }
        }

        void OnTimeout(Timeout item)
        {
            // A timeout whose cause is a data message does not count as a failure. A timeout that
            // arrives after an accept in the same round does not count either.
            if (!DataRefinementHelperFunctions.IsDataMessage(item.Cause) && !activatePdpContextAcceptReceived)
            {
                CreatePdpContextActivationFailure(item.UtcTime, new Duration(item.UtcTime.Time - startTime.Time));
            }
        }
    }
}
