/*
 * Turns per-report PUSCH block counts into one initial and one residual block error rate about
 * once per second. Each in-context count report adds to three running totals and sets a pending
 * flag. The final compose step, driven by the producer input, turns the totals into two
 * percentages once more than a second has passed since the last output, then resets them. A count
 * report that is out of context or a disconnect clears the totals or marks both rates out of
 * context.
 */
using System;
using System.Linq;
using NORRIRA.DataModel;
using NORRIRA.InformationElement;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Utility;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Refinement.Shared.LowLevelData
{
    /// <summary>
    /// Composer of InformationElement 
    /// <see cref="EpsPuschInitialAndResidualBlockErrorRate"/>
    /// </summary>
    [ComposerDependency(InformationElementIdentity.EquipmentDisconnect)]
    [ComposerProducerIdentity(ProducerIdentity.ProductSpecific2)]
    [ComposerDependency(InformationElementIdentity.EpsPuschTransmissionDistributionBlockCountCurrent)]
    [ComposerDependency(MessageIdentity.PhysicalLayerFrame03embsr3)]
    public sealed class EpsPuschInitialAndResidualBlockErrorRateComposer : NORRIRA.InformationElement.EpsPuschInitialAndResidualBlockErrorRateComposer
    {
        #region Fields (8)

        /// <summary>
        /// Sum of all distribution buckets since the last output. It is the divisor of both rates.
        /// </summary>
        private int totalTransmissions;
        /// <summary>
        /// Running total of the bucket read with key 1.
        /// </summary>
        private int initialTransmissions;
        /// <summary>
        /// Running total of the bucket read with key 0.
        /// </summary>
        private int residualFaults;
        /// <summary>
        /// Set by every count report and cleared by the next final compose, so that step does
        /// nothing unless a report arrived in between.
        /// </summary>
        private bool checkForUpdate;
        /// <summary>
        /// Null until the first output. It then holds the producer time of the latest output.
        /// </summary>
        private UtcTime lastCreatedTime;

        #endregion Fields

        #region Methods (3)

        // Protected methods (4) 

        protected override IComposerTask OnActivate()
        {
            // Only the count reports and the disconnect are received here. The physical layer
            // frame dependency reaches this class through OnFinalCompose2.
            return ComposerTaskBuilder.Choice(
                ComposerTaskBuilder.Receive<EpsPuschTransmissionDistributionBlockCountCurrent>(ie => ie.IsInformationElement(InformationElementIdentity.EpsPuschTransmissionDistributionBlockCountCurrent), OnEpsPuschTransmissionDistributionBlockCountCurrent),
                ComposerTaskBuilder.Receive<EquipmentDisconnect>(ie => ie.IsInformationElement(InformationElementIdentity.EquipmentDisconnect), OnEquipmentDisconnect));
        }

        protected override NORRIRA.Domain.Refinement.IComposer OnCreateDefault()
        {
            // Returns a new instance with zeroed totals and no last output time.
            return new EpsPuschInitialAndResidualBlockErrorRateComposer();
        }

        protected override void OnFinalCompose2(NORRIRA.DataModel.IIdentifiable producerInput)
        {
            // The flag is cleared further down whether or not output is made, so totals keep
            // growing until the time test passes.
            if (this.checkForUpdate == true)
            {
                // Create if this is the first second or if there has been more than one second since last created
                if (this.lastCreatedTime == null || producerInput.UtcTime - this.lastCreatedTime > TimeSpan.FromSeconds(1))
                {
                    // The test is strictly greater than one second. With a last output at 10.0 s,
                    // an input at 11.0 s does nothing and one at 11.2 s creates the rates.
                    if (this.totalTransmissions == 0)
                    {
                        // If there has been no transmissions during last second, empty ie must be created
                        this.CreateEpsPuschInitialBlockErrorRateOutOfContext(producerInput.UtcTime);
                        this.CreateEpsPuschResidualBlockErrorRateOutOfContext(producerInput.UtcTime);
                    }
                    else
                    {
                        this.CreateEpsPuschInitialBlockErrorRate(producerInput.UtcTime, this.CalculateInitialBler());
                        this.CreateEpsPuschResidualBlockErrorRate(producerInput.UtcTime, this.CalculateResidualBler());
                    }

                    // Zeroing the totals after each output makes every rate cover only the reports
                    // since the previous output.
                    this.lastCreatedTime = producerInput.UtcTime;

                    this.totalTransmissions = 0;
                    this.initialTransmissions = 0;
                    this.residualFaults = 0;
                }

                this.checkForUpdate = false;
            }
        }

        // Private methods (4) 

        private PercentageValue CalculateInitialBler()
        {
            PercentageValue percentageValue = PercentageValue.InvalidValue;

            if (this.totalTransmissions > 0)
            {
                // The initial rate is the share of blocks outside bucket 1. For example, 100
                // blocks with 90 initial give (100 − 90) / 100 = 0.1.
                percentageValue = new PercentageValue(((double)(this.totalTransmissions - this.initialTransmissions)) / this.totalTransmissions);
            }

            return percentageValue;
        }

        private PercentageValue CalculateResidualBler()
        {
            PercentageValue percentageValue = PercentageValue.InvalidValue;

            if (this.totalTransmissions > 0)
            {
                // The residual rate is bucket 0 over all blocks. For example, 3 faults in 100
                // blocks give 0.03.
                percentageValue = new PercentageValue(((double)this.residualFaults) / this.totalTransmissions);
            }

            return percentageValue;
        }

        private void OnEquipmentDisconnect(EquipmentDisconnect ie)
        {
            // The totals are not reset here. Only an out-of-context count report or a created
            // output clears them.
            this.CreateEpsPuschInitialBlockErrorRateOutOfContext(ie.UtcTime);
            this.CreateEpsPuschResidualBlockErrorRateOutOfContext(ie.UtcTime);
        }

        // Grouping up LTE Distributions per second
        private void OnEpsPuschTransmissionDistributionBlockCountCurrent(EpsPuschTransmissionDistributionBlockCountCurrent ie)
        {
            if (ie.InContext == true)
            {
                // All buckets are summed. A report whose sum is zero adds nothing but still sets
                // the pending flag below.
                int blockCount = ie.Value.Sum();
                // If the block count is bigger than zero we have transmissions
                if (blockCount > 0)
                {
                    this.totalTransmissions += blockCount;
                    int? initial = ie.ToInt32(key: 1);
                    // A null bucket is skipped, so a missing key leaves that total unchanged while
                    // the block total still grows.
                    if (initial != null)
                    {
                        this.initialTransmissions += (int)initial;
                    }
                    // Residual faults in decoding
                    int? faults = ie.ToInt32(key: 0);
                    if (faults != null)
                    {
                        this.residualFaults += (int)faults;
                    }
                }
            }
            else
            {
                // A count report that is out of context throws away everything gathered since the
                // last output.
                this.totalTransmissions = 0;
                this.initialTransmissions = 0;
                this.residualFaults = 0;
            }

            this.checkForUpdate = true;
        }

        #endregion Methods
    }
}
