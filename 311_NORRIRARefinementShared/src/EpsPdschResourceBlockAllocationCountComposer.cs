/*
 * Counts PDSCH resource blocks per one-second interval and issues the counts, keyed by frame and
 * subframe timing. A derived composer feeds allocations into OnAllocatedResourceBlocks and calls
 * OnHandleQueuedTimeout. The Handler loop arms a one-second timeout only after the first
 * allocation. Equipment disconnects, a radio technology other than in-context EutraFdd, and RRC
 * states other than valid Connected all end the context, and OnOutOfContext then resets the
 * counter and all flags.
 */
namespace NORRIRA.Refinement.Shared
{
    using System;
    using System.Collections.Generic;
    using NORRIRA.Business;
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.IdentityRepository;
    using NORRIRA.InformationElement;
    using NORRIRA.Refinement.Composer;
    using NORRIRA.Refinement.InformationElement;
    using NORRIRA.Refinement.Utility;

    [ComposerDependency(true)]
    [ComposerDependency(InformationElementIdentity.EquipmentDisconnect)]
    [ComposerDependency(InformationElementIdentity.EpsRrcState)]
    [ComposerDependency(InformationElementIdentity.RadioTechnology)]
    public abstract class EpsPdschResourceBlockAllocationCountComposer : NORRIRA.InformationElement.EpsPdschResourceBlockAllocationCountComposer
    {
        /// <summary>
        /// Duration of the timeout armed from lastUpdate; after it passes with no new allocation,
        /// OnTimeout marks the interval as timed out.
        /// </summary>
        private static readonly TimeSpan TimeoutValue = TimeSpan.FromMilliseconds(1000.0);

        // only hold data for 1 second
        private IntervalCounter counter;
        /// <summary>
        /// Time of the last allocation or flush; null means no timeout is armed.
        /// </summary>
        private UtcTime lastUpdate;
        /// <summary>
        /// True after a timeout flush with no allocation since, so the next timeout ends the
        /// context instead of flushing again.
        /// </summary>
        private bool holdLastValue;
        /// <summary>
        /// Set by OnTimeout and consumed by OnHandleQueuedTimeout, which acts only while it is
        /// true.
        /// </summary>
        private bool timeout;

        protected virtual IComposerTask ComposerTask
        {
            get
            {
                return ComposerTaskBuilder.Choice(
                    ComposerTaskBuilder.Receive<EquipmentDisconnect>(
                        ie => ie.IsInformationElement(InformationElementIdentity.EquipmentDisconnect),
                        this.OnEquipmentDisconnect),
                    ComposerTaskBuilder.Receive<NORRIRA.InformationElement.RadioTechnology>(
                        ie => ie.IsInformationElement(InformationElementIdentity.RadioTechnology),
                        this.OnRadioTechnologyChange),
                    ComposerTaskBuilder.Receive<EpsRrcState>(
                        ie => ie.IsInformationElement(InformationElementIdentity.EpsRrcState),
                        this.OnEpsRrcState));
            }
        }

        protected override IComposerTask OnActivate()
        {
            return new IterativeComposerTask(this.Handler);
        }

        /// <summary>
        /// Each pass rebuilds the task, so a timeout is anchored at the current lastUpdate; while
        /// lastUpdate is null only the receive choice is waited on.
        /// </summary>
        private IEnumerator<IComposerTask> Handler()
        {
            while (true)
            {
                if (this.lastUpdate != null)
                {
                    yield return ComposerTaskBuilder.Multi(
                        ComposerTaskBuilder.Timeout(this.lastUpdate, TimeoutValue, this.OnTimeout),
                        this.ComposerTask);
                }
                else
                {
                    yield return this.ComposerTask;
                }
            }
        }

        [System.Diagnostics.CodeAnalysis.SuppressMessage(
            "Microsoft.Usage",
            "CA2233:OperationsShouldNotOverflow",
            Justification =
                "uint16 * 10 + uint8 can't overflow uint32")]
        protected void OnAllocatedResourceBlocks(
            UtcTime utcTime,
            ushort systemFrameNumber,
            byte subFrameNumber,
            int numberOfResourceBlocks)
        {
            // Frame and subframe are combined into one position, e.g. frame 5, subframe 3 gives 5
            // * 10 + 3 = 53; the counter returns a value only when it has one ready to issue.
            var value =
                this.counter.Add(
                    systemFrameNumber * 10 + subFrameNumber,
                    numberOfResourceBlocks);
            if (value.HasValue)
            {
                this.Create(utcTime, value.Value);
            }

            // A new allocation restarts the timeout window and cancels any pending flush or hold
            // state.
            this.lastUpdate = utcTime;
            this.holdLastValue = false;
            this.timeout = false;
        }

        protected override void OnOutOfContext(NORRIRA.Domain.Refinement.InformationElement informationElement)
        {
            this.counter.Reset();
            this.lastUpdate = null;
            this.holdLastValue = false;
            this.timeout = false;
        }

        protected void OnHandleQueuedTimeout(UtcTime utcTime)
        {
            if (!this.timeout)
            {
                return;
            }

            // Second timeout in a row with no allocation in between: the flushed value is no
            // longer held and the context ends.
            if (this.holdLastValue)
            {
                this.CreateOutOfContext(utcTime);
                return;
            }

            // First timeout: whatever the counter holds is issued, then lastUpdate moves to now so
            // another full second must pass before the context ends.
            var value = this.counter.Flush();
            if (value.HasValue)
            {
                this.Create(utcTime, value.Value);
            }

            this.lastUpdate = utcTime;
            this.holdLastValue = true;
            this.timeout = false;
        }

        private void OnTimeout(NORRIRA.Refinement.Composer.Timeout timeout)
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

        private void OnRadioTechnologyChange(NORRIRA.InformationElement.RadioTechnology ie)
        {
            // Out of context when the element is null or out of context, or when it is in context
            // but the technology is not EutraFdd.
            if (NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(ie))
            {
                if (ie.Value != NORRIRA.IdentityRepository.RadioTechnology.EutraFdd)
                {
                    this.CreateOutOfContext(ie.UtcTime);
                }
            }
            else
            {
                this.CreateOutOfContext(ie.UtcTime);
            }
        }

        private void OnEpsRrcState(EpsRrcState ie)
        {
            // An invalid or missing RRC state ends the context; only a valid Connected state keeps
            // it.
            if (!NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndIsValid(ie))
            {
                this.CreateOutOfContext(ie.UtcTime);
                return;
            }

            if (ie.Value == EpsRrcStateValue.Connected)
            {
                return;
            }

            this.CreateOutOfContext(ie.UtcTime);
        }

        protected EpsPdschResourceBlockAllocationCountComposer()
        {
            // Builds the counter used by OnAllocatedResourceBlocks; it is reset on loss of context
            // and emptied by Flush on a timeout.
            this.counter = new IntervalCounter(1000, 10240);
        }
    }
}
