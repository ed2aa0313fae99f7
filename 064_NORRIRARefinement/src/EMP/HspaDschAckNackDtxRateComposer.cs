/*
 * Counts HARQ outcomes from each decoded HS-DPCCH log and emits DSCH ACK, NACK and DTX counts and
 * rates. Counters are two-level dictionaries keyed by carrier and then by stream. CreateCounter
 * prepares both carrier keys, the handler counts every entry on the primary carrier and first
 * stream, and CreateInformationElements turns each counter into a dictionary keyed by descriptor
 * keys. ACK and NACK rates are taken over ACK plus NACK, which SummarizeDictionary builds, while
 * the DTX rate is taken over all counted entries. The static constructor sets the carrier and
 * stream keys once, from the ACK rate descriptor's dimension information.
 */
using NORRIRA.Decoder.Messages.BraneNia;
using NORRIRA.Refinement.Utility;
using NORRIRA.DataModel;
using System;
using System.Collections.Generic;
using NORRIRA.Domain.Refinement;
using NORRIRA.InformationElement;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Shared;

namespace NORRIRA.Refinement.EMP
{
    [ComposerProducerIdentity(EmpProducerIdentity.InformationElementComposerProducer)]
    [ComposerDependency(SonyEricssonIdentity.TvpHsDpcchLog)]
    public class HspaDschAckNackDtxRateComposer : Shared.HspaDschAckNackDtxRateComposer
    {
        /// <summary>
        /// Set only in the static constructor; the secondary carrier key is the primary key plus
        /// one.
        /// </summary>
        private static readonly int PrimaryCarrierKey;
        private static readonly int SecondaryCarrierKey;
        private static readonly int FirstStreamKey;

        protected override IComposerTask OnActivate()
        {
            // Either the HS-DPCCH receiver or the inherited base task handles the next message.
            return ComposerTaskBuilder.Choice(
                ComposerTaskBuilder.Receive<TvpHsDpcchLog>((msg) => msg.IsMessage(SonyEricssonIdentity.TvpHsDpcchLog), OnTvpHsDpcchLog),
                BaseComposerTask);
        }

        protected override IComposer OnCreateDefault()
        {
            return new HspaDschAckNackDtxRateComposer();
        }

        private void OnTvpHsDpcchLog(TvpHsDpcchLog msg)
        {
            // If no HSPA session type is in context or decoding fails, the message is dropped and
            // no element is emitted, not even a zeroed one.
            if (!LatestHspaSessionType.IsNotNullAndInContext() || !msg.TryDecodeMessage())
            {
                return;
            }

            var ackCounter = CreateCounter();
            var nackCounter = CreateCounter();
            var dtxCounter = CreateCounter();
            var sumCounter = CreateCounter();

            foreach (var entry in msg.AckNackDtxArray)
            {
                // Harq 0 counts as ACK, 1 as NACK and 2 as DTX, and each of these also adds one to
                // sumCounter; any other value is skipped and goes into no counter at all.
                switch (entry.Harq)
                {
                    case 0:
                        IncreaseCounterAndSum(sumCounter, ackCounter, PrimaryCarrierKey, FirstStreamKey);
                        break;
                    case 1:
                        IncreaseCounterAndSum(sumCounter, nackCounter, PrimaryCarrierKey, FirstStreamKey);
                        break;
                    case 2:
                        IncreaseCounterAndSum(sumCounter, dtxCounter, PrimaryCarrierKey, FirstStreamKey);
                        break;
                }
            }

            // Passing false makes ACK plus NACK the denominator for the ACK and NACK rates. For
            // example, 6 ACK, 2 NACK and 2 DTX give an ACK rate of 6/8 = 0.75, a NACK rate of 2/8
            // = 0.25 and a DTX rate of 2/10 = 0.2.
            CreateInformationElements(msg.UtcTime, ackCounter, nackCounter, dtxCounter, sumCounter, false);
        }

        /// <summary>
        /// Both carrier keys exist from the start because IncreaseCounter rejects unknown carriers.
        /// A stream entry is added only the first time it is counted, so an empty inner dictionary
        /// means nothing was counted for that carrier.
        /// </summary>
        private static Dictionary<int, Dictionary<int, int>> CreateCounter()
        {
            var counter = new Dictionary<int, Dictionary<int, int>>();
            counter[PrimaryCarrierKey] = new Dictionary<int, int>();
            counter[SecondaryCarrierKey] = new Dictionary<int, int>();
            return counter;
        }

        /// <summary>
        /// A null counter is skipped, but the sum is still increased.
        /// </summary>
        private static void IncreaseCounterAndSum(Dictionary<int, Dictionary<int, int>> sum, Dictionary<int, Dictionary<int, int>> counter, int carrier, int stream)
        {
            if (counter != null)
            {
                IncreaseCounter(counter, carrier, stream);
            }

            IncreaseCounter(sum, carrier, stream);
        }

        /// <summary>
        /// A stream's first count sets it to 1 and each later count adds one; a carrier key that
        /// CreateCounter did not create throws NotSupportedException.
        /// </summary>
        private static void IncreaseCounter(Dictionary<int, Dictionary<int, int>> counter, int carrier, int stream)
        {
            if (counter.ContainsKey(carrier))
            {
                if (counter[carrier].ContainsKey(stream))
                {
                    counter[carrier][stream] = counter[carrier][stream] + 1;
                }
                else
                {
                    counter[carrier][stream] = 1;
                }
            }
            else
            {
                throw new NotSupportedException();
            }
        }

        private void CreateInformationElements(UtcTime time, Dictionary<int, Dictionary<int, int>> ackCounter, Dictionary<int, Dictionary<int, int>> nackCounter, Dictionary<int, Dictionary<int, int>> dtxCounter,
            Dictionary<int, Dictionary<int, int>> sumCounter, bool useSumCounterForAckNackRate = true)
        {
            // If neither carrier has any counted stream, the array was empty or every entry was
            // outside 0 to 2, and zeroed values are emitted for all three kinds.
            if (!(sumCounter[PrimaryCarrierKey].Count > 0 || sumCounter[SecondaryCarrierKey].Count > 0))
            {
                CreateZeroedAckValues(time);
                CreateZeroedNackValues(time);
                CreateZeroedDtxValues(time);
                return;
            }

            // An empty count dictionary means this outcome never occurred, so zeroed values are
            // emitted for it in place of a count and a rate.
            IDictionary<int, int> ackValues = CreateIeCountDictionary(HspaDschAckCountDescriptor.Instance, ackCounter);

            if (ackValues.Count > 0)
            {
                CreateDschAckCount(time, ackValues);

                if (useSumCounterForAckNackRate)
                {
                    CreateDschAckRate(time, CreateIeRateDictionary(HspaDschAckRateDescriptor.Instance, ackCounter, sumCounter));
                }
                else
                {
                    CreateDschAckRate(time, CreateIeRateDictionary(HspaDschAckRateDescriptor.Instance, ackCounter, SummarizeDictionary(ackCounter, nackCounter)));
                }
            }
            else
            {
                CreateZeroedAckValues(time);
            }

                IDictionary<int, int> nackValues = CreateIeCountDictionary(HspaDschNackCountDescriptor.Instance, nackCounter);

                if (nackValues.Count > 0)
                {
                    CreateDschNackCount(time, nackValues);
                    
                    if (useSumCounterForAckNackRate)
                    {
                        CreateDschNackRate(time, CreateIeRateDictionary(HspaDschNackRateDescriptor.Instance, nackCounter, sumCounter));
                    }
                    else
                    {
                        CreateDschNackRate(time, CreateIeRateDictionary(HspaDschNackRateDescriptor.Instance, nackCounter, SummarizeDictionary(ackCounter, nackCounter)));
                    }
                }
                else
                {
                    CreateZeroedNackValues(time);
                }

                

                // DTX always uses the full sum as its denominator, whatever
                // useSumCounterForAckNackRate says.
                IDictionary<int, int> dtxValues = CreateIeCountDictionary(HspaDschDtxCountDescriptor.Instance, dtxCounter);
                if (dtxValues.Count > 0)
                {
                    CreateDschDtxCount(time, dtxValues);
                    CreateDschDtxRate(time, CreateIeRateDictionary(HspaDschDtxRateDescriptor.Instance, dtxCounter, sumCounter));
                }
                else
                {
                    CreateZeroedDtxValues(time);
                }
            }

            /// <summary>
            /// Only carrier and stream pairs found in both dictionaries yield a rate. Each
            /// denominator passed here already includes the numerator's own count, so it is at
            /// least 1 and the ratio lies between 0 and 1.
            /// </summary>
            private static IDictionary<int, PercentageValue> CreateIeRateDictionary(InformationElementDescriptor descriptor, Dictionary<int, Dictionary<int, int>> ackCounter, Dictionary<int, Dictionary<int, int>> sumCounter)
        {
            Dictionary<int, PercentageValue> result = new Dictionary<int, PercentageValue>();

            foreach (var carrierEntry in ackCounter)
            {
                foreach (var streamEntry in carrierEntry.Value)
                {
                    if (sumCounter.ContainsKey(carrierEntry.Key) && sumCounter[carrierEntry.Key].ContainsKey(streamEntry.Key))
                    {
                        // The descriptor passed in folds the carrier and stream coordinates into a
                        // single element key.
                        int key = descriptor.CalculateKeyFromMultidimensionalCoordinate(carrierEntry.Key, streamEntry.Key);
                        result[key] = new PercentageValue((double) streamEntry.Value/(double) sumCounter[carrierEntry.Key][streamEntry.Key], Unit.Percentage);
                    }
                }
            }

            return result;
        }

        /// <summary>
        /// Copies every counted pair under one key built from its carrier and stream through the
        /// given descriptor; carriers with empty inner dictionaries add nothing.
        /// </summary>
        private static Dictionary<int, int> CreateIeCountDictionary(InformationElementDescriptor descriptor, Dictionary<int, Dictionary<int, int>> ackCounter)
        {
            Dictionary<int, int> result = new Dictionary<int, int>();

            foreach (var carrierEntry in ackCounter)
            {
                foreach (var streamEntry in carrierEntry.Value)
                {
                    int key = descriptor.CalculateKeyFromMultidimensionalCoordinate(carrierEntry.Key, streamEntry.Key);
                    result[key] = streamEntry.Value;
                }
            }

            return result;
        }

        /// <summary>
        /// Builds the union of both counters' pairs and adds the values where a pair is in both.
        /// For example, ACK {A: 3} and NACK {A: 1, B: 2} on one carrier give {A: 4, B: 2}. Carriers
        /// with no stream entries are left out of the result.
        /// </summary>
        private static Dictionary<int, Dictionary<int, int>> SummarizeDictionary(Dictionary<int, Dictionary<int, int>> ackCounter, Dictionary<int, Dictionary<int, int>> nackCounter)
        {
            Dictionary<int, Dictionary<int, int>> result = new Dictionary<int, Dictionary<int, int>>();

            foreach (var carrierEntry in ackCounter)
            {
                foreach (var streamEntry in carrierEntry.Value)
                {
                    int nackSum = 0;
                    if (nackCounter.ContainsKey(carrierEntry.Key) && nackCounter[carrierEntry.Key].ContainsKey(streamEntry.Key))
                    {
                        nackSum = nackCounter[carrierEntry.Key][streamEntry.Key];
                    }

                    if (!result.ContainsKey(carrierEntry.Key))
                    {
                        result[carrierEntry.Key] = new Dictionary<int, int>();
                    }

                    result[carrierEntry.Key][streamEntry.Key] = streamEntry.Value + nackSum;
                }
            }

            // This second pass adds only pairs that are in NACK alone; pairs already added up in
            // the first pass are skipped so they are not counted twice.
            foreach (var carrierEntry in nackCounter)
            {
                foreach (var streamEntry in carrierEntry.Value)
                {
                    if (!(result.ContainsKey(carrierEntry.Key) && result[carrierEntry.Key].ContainsKey(streamEntry.Key)))
                    {
                        if (!result.ContainsKey(carrierEntry.Key))
                        {
                            result[carrierEntry.Key] = new Dictionary<int, int>();
                        }

                        result[carrierEntry.Key][streamEntry.Key] = streamEntry.Value;
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// Runs before any static member is used, so the keys are set before CreateCounter or the
        /// handler reads them. Dimension index 0 supplies the carrier key and index 1 the stream
        /// key.
        /// </summary>
        static HspaDschAckNackDtxRateComposer()
        {
            PrimaryCarrierKey = HspaDschAckRateDescriptor.Instance.DimensionInformation[0].MinDimensionKey;
            SecondaryCarrierKey = PrimaryCarrierKey+1;
            FirstStreamKey = HspaDschAckRateDescriptor.Instance.DimensionInformation[1].MinDimensionKey;
        }
    }
}
