/*
 * Keeps the latest serving-cell and neighbor-cell frame timing elements and, whenever either
 * arrives, derives per-neighbor timing offsets for two receive antennas. Each received element
 * replaces its stored copy and triggers a recomputation. If either stored element is null or out
 * of context, an out-of-context result is created instead. Offsets are neighbor timing minus
 * serving timing, folded into a window around zero, with int.MaxValue pairs marking neighbors
 * without timings. Trailing marker pairs are trimmed before the result is created, and an empty
 * list also yields an out-of-context result.
 */
namespace NORRIRA.Refinement.Qualcomm.Neighbor
{
    using System;
    using System.Collections.Generic;
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.Refinement;
    using NORRIRA.Refinement.Composer;
    using NORRIRA.Refinement.Shared;
    using NORRIRA.IdentityRepository;
    using NORRIRA.InformationElement;

    [ComposerDependency(InformationElementIdentity.EpsServingCellFrameTiming)]
    [ComposerDependency(InformationElementIdentity.EpsNeighborCellFrameTiming)]
    [ComposerProducerIdentity(ProducerIdentity.QualcommFrameTimingOffsetComposer)]
    public class EpsNeighborCellFrameTimingOffsetComposer : NORRIRA.Refinement.Shared.EpsNeighborCellFrameTimingOffsetComposer
    {
        /// <summary>
        /// Most recent inputs; both must be present and in context before any offsets are computed.
        /// </summary>
        private EpsServingCellFrameTiming latestServingCellFrameTiming;
        private EpsNeighborCellFrameTiming latestNeighborCellFrameTiming;

        /// <summary>
        /// Creates and activates a new composer task.
        /// </summary>
        protected override IComposerTask OnActivate()
        {
            // Serving and neighbor timing elements are each routed to their own handler, with the
            // base composer's shared task offered as a third alternative.
            return ComposerTaskBuilder.Choice(
                ComposerTaskBuilder.Receive<EpsServingCellFrameTiming>(ie => ie.IsInformationElement(InformationElementIdentity.EpsServingCellFrameTiming), this.OnServingCellFrameTiming),
                ComposerTaskBuilder.Receive<EpsNeighborCellFrameTiming>(ie => ie.IsInformationElement(InformationElementIdentity.EpsNeighborCellFrameTiming), this.OnNeighborCellFrameTiming),
                this.SharedComposerTask);
        }

        /// <summary>
        /// Creates a new instance of the composer.
        /// </summary>
        protected override IComposer OnCreateDefault()
        {
            // A fresh instance starts with no stored timings.
            return new EpsNeighborCellFrameTimingOffsetComposer();
        }

        private void OnServingCellFrameTiming(EpsServingCellFrameTiming ie)
        {
            this.latestServingCellFrameTiming = ie;
            this.CalculateOffsetAndCreate(ie.UtcTime);
        }

        private void OnNeighborCellFrameTiming(EpsNeighborCellFrameTiming ie)
        {
            this.latestNeighborCellFrameTiming = ie;
            this.CalculateOffsetAndCreate(ie.UtcTime);
        }

        private void CalculateOffsetAndCreate(UtcTime utcTime)
        {
            if (!this.AllInputConditionsFulfilled())
            {
                this.CreateOutOfContext(utcTime);
            }
            else
            {
                // Serving timings are read at keys 0 and 1, while neighbor timings use antenna
                // coordinates 1 and 2.
                var servingTimingRx1 = this.latestServingCellFrameTiming.ToInt32(0, Unit.Indefinite);
                var servingTimingRx2 = this.latestServingCellFrameTiming.ToInt32(1, Unit.Indefinite);

                // Without both serving antenna values, nothing at all is created for this update.
                if (!servingTimingRx1.HasValue || !servingTimingRx2.HasValue)
                {
                    return;
                }

                var timingOffsets = new List<Tuple<int, int>>();

                this.FillArrayFromNeighborTimings(timingOffsets, servingTimingRx1.Value, servingTimingRx2.Value);
                RemoveTrailingInvalidValuesFromArray(timingOffsets);
                this.CreateNewOffsetInformationElementFromArray(utcTime, timingOffsets);
            }
        }

        private bool AllInputConditionsFulfilled()
        {
            return NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(this.latestServingCellFrameTiming) && NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(this.latestNeighborCellFrameTiming);
        }

        private void FillArrayFromNeighborTimings(List<Tuple<int, int>> timingOffsets, int servingTimingRx1, int servingTimingRx2)
        {
            // The upper bound is exclusive, and every index adds exactly one entry, so list
            // position equals neighbor index minus the minimum key.
            for (var neighborIndex = EpsNeighborCellFrameTimingDescriptor.Instance.DimensionInformation[0].MinDimensionKey;
                 neighborIndex < EpsNeighborCellFrameTimingDescriptor.Instance.DimensionInformation[0].MaxDimensionKey;
                 neighborIndex++)
            {
                var neighborTimingRx1 = this.ExtractNeighborTiming(neighborIndex, 1);
                var neighborTimingRx2 = this.ExtractNeighborTiming(neighborIndex, 2);

                if (neighborTimingRx1.HasValue && neighborTimingRx2.HasValue)
                {
                    var offsetRx1 = CalculateOffsetAndCompensateForWrapAround(servingTimingRx1, neighborTimingRx1.Value);
                    var offsetRx2 = CalculateOffsetAndCompensateForWrapAround(servingTimingRx2, neighborTimingRx2.Value);

                    timingOffsets.Add(Tuple.Create(offsetRx1, offsetRx2));
                }
                else
                {
                    // The marker pair keeps later neighbors at their positions when this neighbor
                    // lacks a value on either antenna.
                    timingOffsets.Add(Tuple.Create(int.MaxValue, int.MaxValue));
                }
            }
        }

        private int? ExtractNeighborTiming(int neighborIndex, int antennaIndex)
        {
            var informationElementCoordinates = new[]
                {
                    neighborIndex,
                    antennaIndex
                };

            // Turns the (neighbor, antenna) coordinate into the flat key used by ToInt32.
            var key = EpsNeighborCellFrameTimingDescriptor.Instance.CalculateKeyFromMultidimensionalCoordinate(informationElementCoordinates);

            return this.latestNeighborCellFrameTiming.ToInt32(key, Unit.Indefinite);
        }

        private static int CalculateOffsetAndCompensateForWrapAround(int servingTiming, int neighborTiming)
        {
            const int FrameTimingPeriod = 307199;
            const int HalfFrameTimingPeriod = 153600;
            const int FrameTimingOffsetMin = -153599;

            // Example: serving 300000 and neighbor 1000 give -299000, below the minimum, so adding
            // 307199 yields 8199. Serving 1000 and neighbor 300000 give 299000, above the half
            // period, so subtracting yields -8199.
            var difference = neighborTiming - servingTiming;

            if (difference < FrameTimingOffsetMin)
            {
                difference += FrameTimingPeriod;
            }
            else if (difference > HalfFrameTimingPeriod)
            {
                difference -= FrameTimingPeriod;
            }

            return difference;
        }

        private static void RemoveTrailingInvalidValuesFromArray(List<Tuple<int, int>> timingOffsets)
        {
            // Walks backward and stops at the first pair with a usable value. For example,
            // [(5,7),(Max,Max),(3,4),(Max,Max)] loses only the last entry, and inner markers stay
            // as placeholders.
            for (var index = timingOffsets.Count - 1; index >= 0; index--)
            {
                var currentOffsetRx1 = timingOffsets[index].Item1;
                var currentOffsetRx2 = timingOffsets[index].Item2;

                if (currentOffsetRx1 == int.MaxValue && currentOffsetRx2 == int.MaxValue)
                {
                    timingOffsets.RemoveAt(index);
                }
                else
                {
                    break;
                }
            }
        }

        private void CreateNewOffsetInformationElementFromArray(UtcTime utcTime, List<Tuple<int, int>> timingOffsets)
        {
            // The list is empty when the index range is empty or no neighbor had both antenna
            // timings, since every marker was then trimmed.
            if (timingOffsets.Count > 0)
            {
                this.Create(utcTime, timingOffsets);
            }
            else
            {
                this.CreateOutOfContext(utcTime);
            }
        }
    }
}
