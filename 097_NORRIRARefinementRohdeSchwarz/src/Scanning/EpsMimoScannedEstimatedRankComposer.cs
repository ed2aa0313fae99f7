/*
 * Derives a 2x2 and a 2x4 MIMO rank for each cell and LTE channel from Rohde & Schwarz measurement
 * results, and passes them to the inherited AddRank2X2Value and AddRank2X4Value. For each cell
 * that has channel matrices, the optional rank fields of every matrix are gathered into two byte
 * lists. Each list is reduced to its median on its own, so a cell may report one rank, both, or
 * neither. Unlike the condition number composers, no removal call for the channel comes before
 * these adds.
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
    public class EpsMimoScannedEstimatedRankComposer : Shared.EpsMimoScannedEstimatedRankComposer
    {
        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(BaseComposerTask,
            ComposerTaskBuilder.Receive<RohdeSchwarzLteMeasurementResult>(msg =>
                    msg.IsMessage(MessageIdentities.RohdeSchwarzLteMeasurementResultIdentity),
                    OnLteMeasurementResult));
        }

        protected override Domain.Refinement.IComposer OnCreateDefault()
        {
            return new EpsMimoScannedEstimatedRankComposer();
        }

        private void OnLteMeasurementResult(RohdeSchwarzLteMeasurementResult msg)
        {
            if (!msg.TryDecodeMessage())
                return;

            if (msg.MimoResults.Count <= 0)
                return;

            var earfcn = new Earfcn(msg.ChannelNumber);
            
            foreach (var mimoResult in msg.MimoResults)
            {
                if (mimoResult.OptionalMimoChannelMatrix == null)
                    continue;

                var cellId = mimoResult.PhysicalCellIdentity;
                // Despite their names, these lists hold rank samples, not condition numbers.
                var condition2X2Samples = new List<byte>();
                var condition2X4Samples = new List<byte>();

                // A single matrix can add to both lists, one list, or neither.
                foreach (var matrix in mimoResult.OptionalMimoChannelMatrix)
                {
                    if (matrix.OptionalRankFor2X2Mimo != null)
                        condition2X2Samples.Add(matrix.OptionalRankFor2X2Mimo.Value);

                    if (matrix.OptionalRankFor2X4Mimo != null)
                        condition2X4Samples.Add(matrix.OptionalRankFor2X4Mimo.Value);
                }

                // A null result means no matrix carried a 2x2 rank; the 2x4 rank is still worked
                // out below.
                var singleRank2X2Value = CalculateSingleRankValue(condition2X2Samples);
                if (singleRank2X2Value != null)
                {
                    AddRank2X2Value(earfcn, cellId, singleRank2X2Value.Value);
                }

                var singleRank2X4Value = CalculateSingleRankValue(condition2X4Samples);
                if (singleRank2X4Value != null)
                {
                    AddRank2X4Value(earfcn, cellId, singleRank2X4Value.Value);
                }
            }
        }

        private static byte? CalculateSingleRankValue(List<byte> samples)
        {
            if (samples.Any())
            {
                samples.Sort();
                // Picks the upper middle of the sorted list. Ranks 1, 2, 2, 2 give index 2, so 2;
                // ranks 1, 1, 2, 2 also give 2, not the lower 1.
                return samples[samples.Count / 2];
            }

            return null;
        }
    }
}
