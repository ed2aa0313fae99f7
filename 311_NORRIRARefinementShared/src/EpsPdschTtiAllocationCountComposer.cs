/*
 * Counts allocated downlink TTIs that a derived class reports through OnAllocatedTti, and emits a
 * count each time the IntervalCounter returns one. Handler loops forever, waiting on equipment
 * disconnect, radio technology and RRC state inputs; once any TTI has been seen it also waits on a
 * 1000 ms timeout measured from lastUpdate. A timeout only sets a flag, and the derived class must
 * call OnHandleQueuedTimeout to act on it. That call first flushes the partial count; if a second
 * timeout follows with no new TTI, it marks the output out of context.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Collections.Generic;
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.InformationElement;
using RadioTechnology = NORRIRA.InformationElement.RadioTechnology;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Utility;

namespace NORRIRA.Refinement.Shared
{
    [ComposerDependency((InformationElementIdentity)NORRIRA.IdentityRepository.InformationElementIdentity.EquipmentDisconnect)]
    [ComposerDependency((InformationElementIdentity)NORRIRA.IdentityRepository.InformationElementIdentity.RadioTechnology)]
    [ComposerDependency((InformationElementIdentity)NORRIRA.IdentityRepository.InformationElementIdentity.EpsRrcState)]
    [ComposerDependency(true)]
    public abstract class EpsPdschTtiAllocationCountComposer : NORRIRA.InformationElement.EpsPdschTtiAllocationCountComposer
    {
        /// <summary>
        /// Quiet period after lastUpdate; once it passes, the timeout task fires and OnTimeout sets
        /// the timeout flag.
        /// </summary>
        private static readonly TimeSpan TimeoutValue = TimeSpan.FromMilliseconds(1000);

        private IntervalCounter counter;
        /// <summary>
        /// Null until the first TTI or after OnOutOfContext; while it is null, Handler waits
        /// without a timeout.
        /// </summary>
        private UtcTime lastUpdate;
        /// <summary>
        /// Set after a timeout has flushed the counter, so the next timeout reports out of context
        /// instead of flushing again.
        /// </summary>
        private bool holdLastValue;
        /// <summary>
        /// Set by OnTimeout and consumed by OnHandleQueuedTimeout; a new TTI or a context reset
        /// clears it.
        /// </summary>
        private bool timeout;

        /// <summary>
        /// Any one of the three inputs completes the choice; each handler marks the output out of
        /// context when its condition fails.
        /// </summary>
        protected virtual IComposerTask ComposerTask
        {
            get 
            {
                return ComposerTaskBuilder.Choice(
                    ComposerTaskBuilder.Receive<EquipmentDisconnect>(ie => ie.IsInformationElement(NORRIRA.IdentityRepository.InformationElementIdentity.EquipmentDisconnect), OnEquipmentDisconnect),
                    ComposerTaskBuilder.Receive<RadioTechnology>(ie => ie.IsInformationElement(NORRIRA.IdentityRepository.InformationElementIdentity.RadioTechnology), OnRadioTechnologyChange),
                    ComposerTaskBuilder.Receive<EpsRrcState>(ie => ie.IsInformationElement(NORRIRA.IdentityRepository.InformationElementIdentity.EpsRrcState), OnEpsRrcState));
            }
        }

        protected override IComposerTask OnActivate()
        {
            return new IterativeComposerTask(Handler);
        }

        private IEnumerator<IComposerTask> Handler()
        {
            while (true)
            {
                // The timeout is rebuilt on each iteration from the current lastUpdate, so every
                // new TTI pushes the deadline forward.
                if (this.lastUpdate != null)
                {
                    yield return ComposerTaskBuilder.Multi(
                        ComposerTaskBuilder.Timeout(this.lastUpdate, EpsPdschTtiAllocationCountComposer.TimeoutValue, OnTimeout),
                        this.ComposerTask);
                }
                else
                {
                    yield return this.ComposerTask;
                }
            }
        }

        [SuppressMessage("Microsoft.Usage", "CA2233:OperationsShouldNotOverflow", Justification = "uint16 * 10 + uint8 can't overflow uint32")]
        protected void OnAllocatedTti(UtcTime utcTime, UInt16 systemFrameNumber, byte subFrameNumber)
        {
            // Frame and subframe are combined into one key, for example frame 5, subframe 3 gives
            // 53. The 10240 passed to the counter equals 1024 frames times 10 subframes.
            int? count = this.counter.Add(systemFrameNumber * 10 + subFrameNumber, 1);
            if (count != null)
            {
                this.Create(utcTime, (int)count);
            }

            // Records the last activity, which arms the timeout in Handler and cancels any pending
            // hold or timeout.
            this.lastUpdate = utcTime;
            this.holdLastValue = false;
            this.timeout = false;
        }

        /// <summary>
        /// Clears the counter and lastUpdate, so Handler drops the timeout until a new TTI arrives.
        /// </summary>
        protected override void OnOutOfContext(NORRIRA.Domain.Refinement.InformationElement informationElement)
        {
            this.counter.Reset();
            this.lastUpdate = null;
            this.holdLastValue = false;
            this.timeout = false;
        }

        protected void OnHandleQueuedTimeout(UtcTime utcTime)
        {
            if (this.timeout)
            {
                // First timeout: any partial count is emitted, and lastUpdate moves to now, which
                // starts a second 1000 ms wait.
                if (this.holdLastValue == false)
                {
                    int? count = this.counter.Flush();
                    if (count != null)
                    {
                        this.Create(utcTime, (int)count);
                    }

                    this.lastUpdate = utcTime;
                    this.holdLastValue = true;
                    this.timeout = false;
                }
                else
                {
                    // Second consecutive timeout with no TTI in between; the flags are left as
                    // they are here.
                    this.CreateOutOfContext(utcTime);
                }
            }
        }

        private void OnTimeout(Timeout timeout)
        {
            if (this.lastUpdate != null)
            {
                this.timeout = true;
            }
        }

        private void OnEquipmentDisconnect(EquipmentDisconnect ie)
        {
            this.CreateOutOfContext(ie.UtcTime);
        }

        private void OnRadioTechnologyChange(RadioTechnology ie)
        {
            // The output is kept in context only while the radio technology is present, in context
            // and LTE.
            if (NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(ie) == false || ie.Value != NORRIRA.IdentityRepository.RadioTechnology.Lte)
            {
                this.CreateOutOfContext(ie.UtcTime);
            }
        }

        private void OnEpsRrcState(EpsRrcState ie)
        {
            // Only a valid Connected RRC state keeps the output in context; idle or invalid states
            // end it.
            if (NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndIsValid(ie) == false || ie.Value != EpsRrcStateValue.Connected)
            {
                this.CreateOutOfContext(ie.UtcTime);
            }
        }

        protected EpsPdschTtiAllocationCountComposer()
        {
            this.counter = new IntervalCounter(1000, 10240);
        }
    }
}
