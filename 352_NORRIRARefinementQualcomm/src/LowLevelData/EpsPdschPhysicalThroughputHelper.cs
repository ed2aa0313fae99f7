/*
 * Converts PDSCH physical throughput samples into throughput values per carrier and per codeword,
 * keyed by the codeword descriptor's multidimensional key. Both overloads first group the samples
 * by carrier index with SplitByCarrier. They then sum the stream 0 and stream 1 transport block
 * sizes per carrier and write two entries per carrier, one for codeword 0 and one for codeword 1.
 * The first overload derives elapsed time from the frame and subframe numbers of consecutive
 * samples, while the second uses a duration supplied by the caller. A carrier with no samples gets
 * no entries.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.InformationElement;
 
namespace NORRIRA.Refinement.Qualcomm.LowLevelData
{
    internal static class EpsPdschPhysicalThroughputHelper
    {
        /// <summary>
        /// Calculates the physical layer throughput per codeword with the supplied samples.
        /// The samples are divided into "buckets" depending on the carrier index of the samples.
        /// Then the time diffrence between the first and the last sample is used to calculate the throughput.
        /// </summary>
        /// <param name="unsortedSamples">The unsorted samples.</param>
        /// <returns>The physical layer throughput per codeword.</returns>
        internal static IDictionary<Int32, Throughput> CalculateThroughputPerCodeword(IReadOnlyCollection<EpsPdschPhysicalThroughputSample> unsortedSamples)
        {
            Dictionary<Int32, Collection<EpsPdschPhysicalThroughputSample>> carrierIndexToSamples = EpsPdschPhysicalThroughputHelper.SplitByCarrier(unsortedSamples);
            Dictionary<Int32, Throughput> dic = new Dictionary<Int32, Throughput>();

            foreach (KeyValuePair<Int32, Collection<EpsPdschPhysicalThroughputSample>> pair in carrierIndexToSamples)
            {
                // The carrier index is zero-based while the descriptor coordinate is one-based, so
                // index 0 maps to carrier 1.
                Int32 carrierNumber = pair.Key + 1;
                Int32 key = EpsPdschPhysicalThroughputPerCodewordDescriptor.Instance.CalculateKeyFromMultidimensionalCoordinate(carrierNumber, 0);
                Int32 keyCodeword2 = EpsPdschPhysicalThroughputPerCodewordDescriptor.Instance.CalculateKeyFromMultidimensionalCoordinate(carrierNumber, 1);

                Double totalTransportBlockSizePerSecond_1 = 0;
                Double totalTransportBlockSizePerSecond_2 = 0;

                Throughput throughput_1 = Throughput.InvalidValue;
                Throughput throughput_2 = Throughput.InvalidValue;

                if (pair.Value.Any())
                {
                    // Samples are taken in the order given within each carrier group and nothing
                    // here sorts them, so the elapsed time assumes chronological input.
                    Int32? previousTimeStamp = null;
                    Int32 deltaTimeMS = 0;
                    foreach (EpsPdschPhysicalThroughputSample sample in pair.Value)
                    {
                        // This is milliseconds within the frame-number cycle, since a frame holds
                        // 10 subframes of 1 ms. Example: SFN 5, subframe 3 gives 53.
                        Int32 timeSample = (sample.SystemFrameNumber * 10) + sample.SubFrameNumber;

                        if (previousTimeStamp.HasValue)
                        {
                            // A smaller time means the frame number wrapped, and 10240 ms is the
                            // full cycle (1024 frames of 10 ms). Example: previous 10235 and
                            // current 3 give 10240 - 10235 + 3 = 8 ms.
                            if (timeSample < previousTimeStamp)
                            {
                                deltaTimeMS += 10240 - previousTimeStamp.Value + timeSample;
                            }
                            else
                            {
                                deltaTimeMS += timeSample - previousTimeStamp.Value;
                            }

                            // Sizes are added only from the second sample on, because the first
                            // sample only opens the interval and covers no measured time span.
                            totalTransportBlockSizePerSecond_1 += sample.TransportBlockSizeStream0;
                            totalTransportBlockSizePerSecond_2 += sample.TransportBlockSizeStream1;
                        }

                        previousTimeStamp = timeSample;
                    }

                    // Size per millisecond times 1000 gives size per second. Example: two samples
                    // 10 ms apart with 5000 in stream 0 on the second give 1000 * 5000 / 10 =
                    // 500000 bits per second.
                    Double throughputInBitsPerSecond_1 = 1000 * (totalTransportBlockSizePerSecond_1 / deltaTimeMS);
                    Double throughputInBitsPerSecond_2 = 1000 * (totalTransportBlockSizePerSecond_2 / deltaTimeMS);

                    // With a single sample or identical timestamps the delta stays 0. The double
                    // division above then yields NaN or infinity instead of throwing, and this
                    // check leaves both values invalid.
                    if (deltaTimeMS > 0)
                    {
                        throughput_1 = new Throughput(throughputInBitsPerSecond_1, Unit.BitsPerSecond);
                        throughput_2 = new Throughput(throughputInBitsPerSecond_2, Unit.BitsPerSecond);
                    }
                }

                dic[key] = throughput_1;
                dic[keyCodeword2] = throughput_2;
            }

            return dic;
        }

        /// <summary>
        /// Calculates the physical layer throughput per codeword with the supplied samples.
        /// The samples are divided into "buckets" depending on the carrier index of the samples.
        /// Then the supplied delta time is used to calculate the throughput.
        /// </summary>
        /// <param name="unsortedSamples">The unsorted samples.</param>
        /// <param name="deltaTimeMilliSeconds">The delta time in milli seconds.</param>
        /// <returns>The physical layer throughput per codeword.</returns>
        internal static IDictionary<Int32, Throughput> CalculateThroughputPerCodeword(IReadOnlyCollection<EpsPdschPhysicalThroughputSample> unsortedSamples, Double deltaTimeMilliSeconds)
        {
            Dictionary<Int32, Collection<EpsPdschPhysicalThroughputSample>> carrierIndexToSamples = SplitByCarrier(unsortedSamples);
            Dictionary<Int32, Throughput> dic = new Dictionary<Int32, Throughput>();

            foreach (KeyValuePair<Int32, Collection<EpsPdschPhysicalThroughputSample>> pair in carrierIndexToSamples)
            {
                Int32 carrierNumber = pair.Key + 1;
                Int32 key = EpsPdschPhysicalThroughputPerCodewordDescriptor.Instance.CalculateKeyFromMultidimensionalCoordinate(carrierNumber, 0);
                Int32 keyCodeword2 = EpsPdschPhysicalThroughputPerCodewordDescriptor.Instance.CalculateKeyFromMultidimensionalCoordinate(carrierNumber, 1);

                Double totalTransportBlockSizePerSecond_1 = 0;
                Double totalTransportBlockSizePerSecond_2 = 0;

                Throughput throughput_1 = Throughput.InvalidValue;
                Throughput throughput_2 = Throughput.InvalidValue;

                // Every sample is summed here, the first one included, because the time span comes
                // from the caller.
                if (pair.Value.Any())
                {
                    foreach (EpsPdschPhysicalThroughputSample sample in pair.Value)
                    {
                        totalTransportBlockSizePerSecond_1 += sample.TransportBlockSizeStream0;
                        totalTransportBlockSizePerSecond_2 += sample.TransportBlockSizeStream1;
                    }

                    // Bits per millisecond equal kilobits per second, so the value is tagged
                    // KilobitsPerSecond with no scaling. Example: 30000 over 100 ms gives 300
                    // kbps.
                    throughput_1 = new Throughput(totalTransportBlockSizePerSecond_1 / deltaTimeMilliSeconds, Unit.KilobitsPerSecond);
                    throughput_2 = new Throughput(totalTransportBlockSizePerSecond_2 / deltaTimeMilliSeconds, Unit.KilobitsPerSecond);
                }

                dic[key] = throughput_1;
                dic[keyCodeword2] = throughput_2;
            }

            return dic;
        }

        /// <summary>
        /// Groups the samples into one collection per carrier index and keeps their input order
        /// within each group.
        /// </summary>
        private static Dictionary<Int32, Collection<EpsPdschPhysicalThroughputSample>> SplitByCarrier(IEnumerable<EpsPdschPhysicalThroughputSample> unsortedSamples)
        {
            Dictionary<Int32, Collection<EpsPdschPhysicalThroughputSample>> dic = new Dictionary<Int32, Collection<EpsPdschPhysicalThroughputSample>>();

            foreach (EpsPdschPhysicalThroughputSample sample in unsortedSamples)
            {
                if (dic.ContainsKey(sample.CarrierIndex) && dic[sample.CarrierIndex] != null)
                {
                    dic[sample.CarrierIndex].Add(sample);
                }
                else
                {
                    dic.Add(sample.CarrierIndex, new Collection<EpsPdschPhysicalThroughputSample> { sample });
                }
            }

            return dic;
        }
    }
}
