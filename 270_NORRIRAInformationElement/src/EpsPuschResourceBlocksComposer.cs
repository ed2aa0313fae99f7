/*
 * Keeps the last EpsPuschResourceBlocks sample it sent and sends new ones only when something
 * changes. CreateIfChanged sends an in-context sample when there is no in-context latest sample or
 * when the value differs. CreateOutOfContext sends a value-less sample only when the latest one is
 * in context. Both routes store the new sample in the shared latest field before sending, so later
 * calls compare against what was last sent.
 */
using System;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;

namespace NORRIRA.InformationElement
{
    /// <summary>
    /// Adds EpsPuschResourceBlocks to be used in the ProcessorRepeater.
    /// </summary>
    [ComposesInformationElement((Int32)InformationElementId.EpsPuschResourceBlocks)]
    public abstract class EpsPuschResourceBlocksComposer : 
        Composer
    {
        #region Fields
        /// <summary>
        /// Null until the first sample is created; after that it holds the last sample passed to
        /// Send.
        /// </summary>
        private EpsPuschResourceBlocks _latestEpsPuschResourceBlocks;
        #endregion Fields

        #region Protected methods
        /// <summary>
        /// Creates an out-of-context sample and sends it.
        /// </summary>
        /// <param name="utcTime">The time stamp.</param>
        protected void CreateOutOfContext(UtcTime utcTime)
        {
            // A null or out-of-context latest sample sends nothing, so a call made before any
            // sample exists has no effect.
            if ((this.LatestEpsPuschResourceBlocks != null) && (this.LatestEpsPuschResourceBlocks.InContext))
            {
                // The constructor without a value argument builds the out-of-context sample.
                this.LatestEpsPuschResourceBlocks = new EpsPuschResourceBlocks(utcTime, this.ProviderInstanceIdentity);
                this.Send(this.LatestEpsPuschResourceBlocks);
            }
        }

        /// <summary>
        /// Creates an in-context sample and sends it, iff the latest
        /// message differs.
        /// </summary>
        /// <param name="utcTime">The time stamp.</param>
        /// <param name="value">The value.</param>
        protected void CreateIfChanged(UtcTime utcTime, Byte value)
        {
            Byte latestValue = default(Byte);
            // With no latest sample, or one that is out of context, the value is sent without
            // comparing. For example, after an out-of-context sample, a repeat of the earlier
            // value 5 is sent again.
            if ((this.LatestEpsPuschResourceBlocks != null) && (this.LatestEpsPuschResourceBlocks.InContext))
            {
                latestValue = this.LatestEpsPuschResourceBlocks.Value;
                // Equal values send nothing: latest 12 and new 12 give CompareTo 0, so no sample
                // is created.
                if (latestValue.CompareTo(value) != 0)
                {
                    this.Create(utcTime, value);
                }
            }
            else
            {
                this.Create(utcTime, value);
            }
        }
        #endregion Protected methods

        #region Protected properties
        protected EpsPuschResourceBlocks LatestEpsPuschResourceBlocks
        {
            get
            {
                return this._latestEpsPuschResourceBlocks;
            }
            private set
            {
                this._latestEpsPuschResourceBlocks = value;
            }
        }
        #endregion Protected properties

        #region Private methods
        /// <summary>
        /// Stores the sample before Send so that the next CreateIfChanged compares against it.
        /// </summary>
        private void Create(UtcTime utcTime, Byte value)
        {
            this.LatestEpsPuschResourceBlocks = new EpsPuschResourceBlocks(utcTime, this.ProviderInstanceIdentity, value);
            this.Send(this.LatestEpsPuschResourceBlocks);
        }
        #endregion Private methods
    }
}
