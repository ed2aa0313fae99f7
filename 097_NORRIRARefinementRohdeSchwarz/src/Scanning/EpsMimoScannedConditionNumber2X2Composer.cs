/*
 * Turns Rohde & Schwarz LTE measurement results into one 2x2 MIMO condition number for each cell
 * and channel, on top of the shared composer's base task. Each decoded message that has MIMO
 * results is keyed by its EARFCN. The inherited RemoveValues runs first for that channel. Then
 * each cell's 2x2 condition number samples, taken from all its channel matrices, are reduced to a
 * median and passed to the inherited AddValue. Cells with no matrices or no 2x2 sample are left
 * out.
 */
using System.Collections.Generic;
using System.Linq;
using NORRIRA.Business;
using NORRIRA.Decoder.Messages.RohdeSchwarz;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Shared;

namespace NORRIRA.Refinement.RohdeSchwarz.Scanning
{
    [ComposerProducerIdentity(NORRIRA.IdentityRepository.ProducerIdentities.RohdeSchwarz)]
    [ComposerDependency(MessageIdentities.RohdeSchwarzLteMeasurementResultIdentity)]
    public class EpsMimoScannedConditionNumber2X2Composer : Shared.EpsMimoScannedConditionNumber2X2Composer
    {
        protected override IComposerTask OnActivate()
        {
            // Choice combines the inherited BaseComposerTask with a receiver that only takes
            // messages carrying the LTE measurement result identity.
            return ComposerTaskBuilder.Choice(BaseComposerTask,
            ComposerTaskBuilder.Receive<RohdeSchwarzLteMeasurementResult>(msg =>
                    msg.IsMessage(MessageIdentities.RohdeSchwarzLteMeasurementResultIdentity),
                    OnLteMeasurementResult));
        }

        protected override Domain.Refinement.IComposer OnCreateDefault()
        {
            return new EpsMimoScannedConditionNumber2X2Composer();
        }

        private void OnLteMeasurementResult(RohdeSchwarzLteMeasurementResult msg)
        {
            if (!msg.TryDecodeMessage())
                return;

            if (msg.MimoResults.Count <= 0)
                return;

            var earfcn = new Earfcn(msg.ChannelNumber);

            // Runs once per message, ahead of every AddValue for this channel, and only after the
            // decode and non-empty checks have passed.
            RemoveValues(earfcn);

            foreach (var mimoResult in msg.MimoResults)
            {
                if (mimoResult.OptionalMimoChannelMatrix == null)
                    continue;

                var cellId = mimoResult.PhysicalCellIdentity;
                var conditionNumber = CalculateMimoConditionNumber(mimoResult);

                // Invalid here means none of the cell's matrices carried a 2x2 condition number.
                if (!conditionNumber.Valid)
                    continue;

                AddValue(earfcn, cellId, conditionNumber);
            }
        }

        private static MimoConditionNumber CalculateMimoConditionNumber(Equipment.Frames.RohdeSchwarz.Lte.Mimo cellMeasurement)
        {
            var conditionNumberSamples = new List<double>();

            foreach (var matrix in cellMeasurement.OptionalMimoChannelMatrix)
            {
                var conditionNumber = matrix.OptionalConditionNumber2X2Mimo;
                if (conditionNumber != null)
                {
                    conditionNumberSamples.Add(conditionNumber.Value);
                }
            }

            var conditionNumberValue = CalculateMedianConditionNumberValue(conditionNumberSamples);

            return conditionNumberValue;
        }

        private static MimoConditionNumber CalculateMedianConditionNumberValue(List<double> samples)
        {
            if (!samples.Any())
                return MimoConditionNumber.InvalidValue;

            // Sorts in place and picks index Count / 2, which is the upper middle for even counts.
            // Samples 1.5, 3.0, 4.0, 9.0 give index 2, so 4.0. The odd set 2, 5, 7 gives index 1,
            // so 5.
            samples.Sort();
            return MimoConditionNumber.Create(samples[samples.Count / 2]);
        }
    }
}
