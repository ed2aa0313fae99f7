/*
 * Accumulates per-codeword PDSCH transmission distribution counts and turns them into initial and
 * residual block error rates, one list entry per codeword. The two distribution handlers add to
 * counters for codewords 0 and 1 and raise checkForUpdate. When OnFinalCompose2 later sees that
 * flag and more than one second has passed since the last output, it emits both rates from the
 * accumulated counts. It then resets all six counters, so each output covers only the interval
 * since the previous one. Equipment disconnect marks both outputs out of context without touching
 * the counters.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.L3Eps;
using NORRIRA.IdentityRepository;
using NORRIRA.InformationElement;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Utility;

namespace NORRIRA.Refinement.Shared.LowLevelData
{
    /// <summary>
    /// Composer for the resulting information element
    /// <see cref="EpsPdschInitialBlockErrorRate"/> and <see cref="EpsPdschResidualBlockErrorRate"/>.
    /// </summary>
    [ComposerProducerIdentity(ProducerIdentity.Ascii)]
    // MacSchHarqRetransmissionsReceivedDownlink
    [ComposerDependency(MessageIdentity.EpsMacSchHarqRetransmissionsReceivedDownlink)]
    // EpsPdschTransmissionDistributionBlockCountCw1Current
    [ComposerDependency(InformationElementIdentity.EpsPdschTransmissionDistributionBlockCountCw1Current)]
    // EquipmentDisconnect
    [ComposerDependency(InformationElementIdentity.EquipmentDisconnect)]
    // EpsPdschTransmissionDistributionBlockCountCw0Current
    [ComposerDependency(InformationElementIdentity.EpsPdschTransmissionDistributionBlockCountCw0Current)]
    public sealed class EpsPdschInitialAndResidualBlockErrorRateComposer : NORRIRA.InformationElement.EpsPdschInitialAndResidualBlockErrorRateComposer
    {
        /// <summary>
        /// Sum of all distribution entries for codeword 0 since the last emission; this is the
        /// denominator of both codeword 0 rates.
        /// </summary>
        private int cw0TotalTransmissions;
        /// <summary>
        /// Running sum of ToInt32(1) for codeword 0, subtracted from the total to get the initial
        /// rate.
        /// </summary>
        private int cw0InitialTransmissions;
        /// <summary>
        /// Running sum of ToInt32(0) for codeword 0, the numerator of the residual rate.
        /// </summary>
        private int cw0ResidualFaults;
        /// <summary>
        /// These three counters mirror the codeword 0 counters for codeword 1.
        /// </summary>
        private int cw1TotalTransmissions;
        private int cw1InitialTransmissions;
        private int cw1ResidualFaults;
        /// <summary>
        /// Set by every distribution input, in context or not. It is cleared by OnFinalCompose2
        /// whether or not an output was emitted.
        /// </summary>
        private bool checkForUpdate;
        /// <summary>
        /// Null until the first emission; it holds the time of the last output, in or out of
        /// context, and is used for the one-second throttle.
        /// </summary>
        private UtcTime lastCreatedTime;

        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(
                   ComposerTaskBuilder.Receive<EpsPdschTransmissionDistributionBlockCountCw0Current>(
                       ie => ie.IsInformationElement(InformationElementIdentity.EpsPdschTransmissionDistributionBlockCountCw0Current),
                       OnEpsPdschTransmissionDistributionBlockCountCw0Current),
                   ComposerTaskBuilder.Receive<EpsPdschTransmissionDistributionBlockCountCw1Current>(
                       ie => ie.IsInformationElement(InformationElementIdentity.EpsPdschTransmissionDistributionBlockCountCw1Current),
                       OnEpsPdschTransmissionDistributionBlockCountCw1Current),
                   ComposerTaskBuilder.Receive<EquipmentDisconnect>(
                       ie => ie.IsInformationElement(InformationElementIdentity.EquipmentDisconnect),
                       OnEquipmentDisconnect));
        }

        protected override NORRIRA.Domain.Refinement.IComposer OnCreateDefault()
        {
            return new EpsPdschInitialAndResidualBlockErrorRateComposer();
        }

        protected override void OnFinalCompose2(IIdentifiable producerInput)
        {
            if (this.checkForUpdate)
            {
                // The gap must exceed one second strictly. Example: last output at 10.0 s; an
                // input at 10.8 s emits nothing and the counters keep accumulating, while an input
                // at 11.2 s (gap 1.2 s) emits.
                if (this.lastCreatedTime == null
                    || producerInput.UtcTime - this.lastCreatedTime > TimeSpan.FromSeconds(1))
                {
                    // If both totals are zero, for example after out-of-context inputs or all-zero
                    // distributions, both rates go out of context. The throttle time still
                    // advances.
                    if (this.cw0TotalTransmissions != 0 || this.cw1TotalTransmissions != 0)
                    {
                        this.CreateEpsPdschInitialBlockErrorRate(producerInput.UtcTime, this.CalculateInitialBler());
                        this.CreateEpsPdschResidualBlockErrorRate(producerInput.UtcTime, this.CalculateResidualBler());

                        this.lastCreatedTime = producerInput.UtcTime;
                    }
                    else
                    {
                        this.CreateEpsPdschInitialBlockErrorRateOutOfContext(producerInput.UtcTime);
                        this.CreateEpsPdschResidualBlockErrorRateOutOfContext(producerInput.UtcTime);

                        this.lastCreatedTime = producerInput.UtcTime;
                    }

                    // The reset happens only on emission; throttled intervals roll into the next
                    // output.
                    this.cw0TotalTransmissions = 0;
                    this.cw0InitialTransmissions = 0;
                    this.cw0ResidualFaults = 0;

                    this.cw1TotalTransmissions = 0;
                    this.cw1InitialTransmissions = 0;
                    this.cw1ResidualFaults = 0;
                }

                // Cleared even when throttled, so a new distribution input is needed before
                // another emission is attempted.
                this.checkForUpdate = false;
            }
        }

        /// <summary>
        /// Initial rate = (total - ToInt32(1) sum) / total. Example: total 100, sum 90 gives 0.1.
        /// Codeword 0 is always the first entry, InvalidValue when its total is zero. Codeword 1 is
        /// appended only when its total is positive, so the list holds one or two entries.
        /// </summary>
        private IEnumerable<PercentageValue> CalculateInitialBler()
        {
            var blerList = new List<PercentageValue>();

            var cw0Bler = PercentageValue.InvalidValue;
            if (this.cw0TotalTransmissions > 0)
            {
                cw0Bler = new PercentageValue(
                    (double)(this.cw0TotalTransmissions - this.cw0InitialTransmissions) / this.cw0TotalTransmissions,
                    Unit.Percent);
            }

            // Adding codeword 0 even when invalid keeps codeword 1, when present, at the second
            // position.
            blerList.Add(cw0Bler);

            if (this.cw1TotalTransmissions > 0)
            {
                blerList.Add(
                    new PercentageValue(
                        (double)(this.cw1TotalTransmissions - this.cw1InitialTransmissions) / this.cw1TotalTransmissions,
                        Unit.Percent));
            }

            return blerList;
        }

        /// <summary>
        /// Residual rate = ToInt32(0) sum / total. Example: total 100, sum 2 gives 0.02. The list
        /// layout is the same as for the initial rate.
        /// </summary>
        private IEnumerable<PercentageValue> CalculateResidualBler()
        {
            var blerList = new List<PercentageValue>();

            var cw0Bler = PercentageValue.InvalidValue;
            if (this.cw0TotalTransmissions > 0)
            {
                cw0Bler = new PercentageValue(
                    (double)this.cw0ResidualFaults / this.cw0TotalTransmissions,
                    Unit.Percent);
            }

            blerList.Add(cw0Bler);

            if (this.cw1TotalTransmissions > 0)
            {
                blerList.Add(
                    new PercentageValue(
                        (double)this.cw1ResidualFaults / this.cw1TotalTransmissions,
                        Unit.Percent));
            }

            return blerList;
        }

        /// <summary>
        /// Outputs at the disconnect time directly, bypassing the throttle. Counters, the flag and
        /// lastCreatedTime are left as they are.
        /// </summary>
        private void OnEquipmentDisconnect(EquipmentDisconnect ie)
        {
            this.CreateEpsPdschInitialBlockErrorRateOutOfContext(ie.UtcTime);
            this.CreateEpsPdschResidualBlockErrorRateOutOfContext(ie.UtcTime);
        }

        private void OnEpsPdschTransmissionDistributionBlockCountCw0Current(EpsPdschTransmissionDistributionBlockCountCw0Current ie)
        {
            if (ie.InContext)
            {
                // The total is the sum of every entry. A zero or negative sum adds nothing, but
                // the flag below is still raised.
                var numberTotalTransmissions = ie.Value.Sum();
                if (numberTotalTransmissions > 0)
                {
                    this.cw0TotalTransmissions += numberTotalTransmissions;

                    var numberInitialTransmissions = ie.ToInt32(1);
                    // A null result from ToInt32 adds nothing, while the total still grows, which
                    // raises the initial rate for that interval.
                    if (numberInitialTransmissions != null)
                    {
                        this.cw0InitialTransmissions += (int)numberInitialTransmissions;
                    }

                    var numberResidualFaults = ie.ToInt32(0);
                    if (numberResidualFaults != null)
                    {
                        this.cw0ResidualFaults += (int)numberResidualFaults;
                    }
                }
            }
            else
            {
                // An out-of-context input throws away codeword 0's accumulation so far. Codeword 1
                // keeps its counts, so the next output may carry an invalid codeword 0 entry.
                this.cw0TotalTransmissions = 0;
                this.cw0InitialTransmissions = 0;
                this.cw0ResidualFaults = 0;
            }

            // Raised even when nothing was added, so OnFinalCompose2 may emit an out-of-context
            // result.
            this.checkForUpdate = true;
        }

        /// <summary>
        /// Mirrors the codeword 0 handler for codeword 1 and shares the same checkForUpdate flag.
        /// </summary>
        private void OnEpsPdschTransmissionDistributionBlockCountCw1Current(EpsPdschTransmissionDistributionBlockCountCw1Current ie)
        {
            if (ie.InContext)
            {
                var numberTotalTransmissions = ie.Value.Sum();
                if (numberTotalTransmissions > 0)
                {
                    this.cw1TotalTransmissions += numberTotalTransmissions;

                    var numberInitialTransmissions = ie.ToInt32(1);
                    if (numberInitialTransmissions != null)
                    {
                        this.cw1InitialTransmissions += (int)numberInitialTransmissions;
                    }

                    var numberResidualFaults = ie.ToInt32(0);
                    if (numberResidualFaults != null)
                    {
                        this.cw1ResidualFaults += (int)numberResidualFaults;
                    }
                }
            }
            else
            {
                // Only codeword 1's counters are discarded here; codeword 0's stay.
                this.cw1TotalTransmissions = 0;
                this.cw1InitialTransmissions = 0;
                this.cw1ResidualFaults = 0;
            }

            this.checkForUpdate = true;
        }
    }
}
