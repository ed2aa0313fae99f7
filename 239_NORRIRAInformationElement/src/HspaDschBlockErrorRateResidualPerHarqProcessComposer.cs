/*
 * Builds and sends two per-HARQ-process information elements: residual block error rates as
 * percentages and residual block error counts as integers. Derived classes supply the values as
 * per-carrier and per-MIMO-stream lists. Each Create method flattens its input into a dictionary
 * keyed by one integer that a descriptor derives from a carrier, MIMO stream and HARQ process
 * coordinate, then wraps it with the timestamp and provider identity, stores it as the latest
 * element of its kind and sends it. The coordinate ranges are read once in the constructor and
 * shared by every method.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Utility;

namespace NORRIRA.InformationElement
{
    /// <summary>
    /// The two attributes register this one composer for both the rate and the count identity,
    /// which is why it keeps a latest element of each kind.
    /// </summary>
    [ComposesInformationElement(HspaInformationElementIdentity.BlockErrorRateResidualPerHarqProcess)]
    [ComposesInformationElement(HspaInformationElementIdentity.BlockErrorCountResidualPerHarqProcess)]
    public abstract class HspaDschBlockErrorRateResidualPerHarqProcessComposer : Composer
    {
        /// <summary>
        /// Valid carrier coordinates; the multi-carrier methods place their first carrier argument
        /// at carrierRange.Min, the second at Min + 1, and so on up to Min + 3.
        /// </summary>
        private readonly NORRIRA.DataModel.Range<int> carrierRange;
        /// <summary>
        /// Valid MIMO stream coordinates; non-MIMO methods always use mimoStreamRange.Min.
        /// </summary>
        private readonly NORRIRA.DataModel.Range<int> mimoStreamRange;
        /// <summary>
        /// Valid HARQ process coordinates; every helper starts numbering at harqProcessRange.Min.
        /// </summary>
        private readonly NORRIRA.DataModel.Range<int> harqProcessRange;

        /// <summary>
        /// Rate first, then count; each call checks only its own latest element, so one kind can be
        /// sent out of context while the other is not.
        /// </summary>
        protected void CreateAllOutOfContext(NORRIRA.DataModel.UtcTime utcTime)
        {
            this.CreateBlockErrorRateResidualPerHarqProcessOutOfContext(utcTime);
            this.CreateBlockErrorCountResidualPerHarqProcessOutOfContext(utcTime);
        }

        /// <summary>
        /// Only the lowest carrier and the lowest MIMO stream are used, so the keys differ only in
        /// their HARQ process coordinate.
        /// </summary>
        protected void CreateSingleCarrierBlockErrorRateResidualPerHarqProcess(NORRIRA.DataModel.UtcTime utcTime, IList<PercentageValue> singleCarrierValues)
        {
            var values = new Dictionary<int, PercentageValue>();
            // The process count is capped at the size of the HARQ range; for example, with a range
            // of 0 to 7 and ten supplied values, Max - Min + 1 is 8, so only values 0 to 7 are
            // stored and the last two are ignored.
            int numberOfHarqProcesses = Math.Min(singleCarrierValues.Count, harqProcessRange.Max - harqProcessRange.Min + 1);
            for (var harqProcess = harqProcessRange.Min; harqProcess < harqProcessRange.Min + numberOfHarqProcesses; harqProcess++)
            {
                int key = HspaDschBlockErrorRateResidualPerHarqProcessDescriptor.Instance.CalculateKeyFromMultidimensionalCoordinate(carrierRange.Min, mimoStreamRange.Min, harqProcess);
                // Indexer assignment rather than Add, so a repeated key overwrites the earlier
                // value instead of throwing.
                values[key] = singleCarrierValues[harqProcess];
            }

            // The element is stored before it is sent so that a later out-of-context call sees it
            // as the latest one.
            this.LatestHspaDschBlockErrorRateResidualPerHarqProcess = new HspaDschBlockErrorRateResidualPerHarqProcess(utcTime, this.ProviderInstanceIdentity, values);
            this.Send(this.LatestHspaDschBlockErrorRateResidualPerHarqProcess);
        }

        /// <summary>
        /// Each stream argument goes to the lowest carrier and to a MIMO stream offset by 0 to 3
        /// from mimoStreamRange.Min; UpdateStream skips a null stream, which leaves no keys for
        /// that stream.
        /// </summary>
        protected void CreateMimoBlockErrorRateResidualPerHarqProcess(NORRIRA.DataModel.UtcTime utcTime, IEnumerable<PercentageValue> valueStream1, IEnumerable<PercentageValue> valueStream2, IEnumerable<PercentageValue> valueStream3, IEnumerable<PercentageValue> valueStream4)
        {
            var values = new Dictionary<int, PercentageValue>();
            this.UpdateStream(valueStream1, values, this.carrierRange.Min, this.mimoStreamRange.Min);
            this.UpdateStream(valueStream2, values, this.carrierRange.Min, this.mimoStreamRange.Min + 1);
            this.UpdateStream(valueStream3, values, this.carrierRange.Min, this.mimoStreamRange.Min + 2);
            this.UpdateStream(valueStream4, values, this.carrierRange.Min, this.mimoStreamRange.Min + 3);

            this.LatestHspaDschBlockErrorRateResidualPerHarqProcess = new HspaDschBlockErrorRateResidualPerHarqProcess(
                utcTime,
                this.ProviderInstanceIdentity,
                values);
            this.Send(this.LatestHspaDschBlockErrorRateResidualPerHarqProcess);
        }

        /// <summary>
        /// Each carrier argument is a flat list of per-HARQ values placed on the lowest MIMO stream
        /// of carriers Min to Min + 3; the flat UpdateCarrier overload handles them.
        /// </summary>
        protected void CreateMultiCarrierBlockErrorRateResidualPerHarqProcess(NORRIRA.DataModel.UtcTime utcTime, IEnumerable<PercentageValue> valueCarrier1, IEnumerable<PercentageValue> valueCarrier2, IEnumerable<PercentageValue> valueCarrier3, IEnumerable<PercentageValue> valueCarrier4)
        {
            var values = new Dictionary<int, PercentageValue>();
            this.UpdateCarrier(valueCarrier1, values, this.carrierRange.Min);
            this.UpdateCarrier(valueCarrier2, values, this.carrierRange.Min + 1);
            this.UpdateCarrier(valueCarrier3, values, this.carrierRange.Min + 2);
            this.UpdateCarrier(valueCarrier4, values, this.carrierRange.Min + 3);

            this.LatestHspaDschBlockErrorRateResidualPerHarqProcess = new HspaDschBlockErrorRateResidualPerHarqProcess(
                utcTime,
                this.ProviderInstanceIdentity,
                values);
            this.Send(this.LatestHspaDschBlockErrorRateResidualPerHarqProcess);
        }

        /// <summary>
        /// Each carrier argument is a list of streams, and each stream is a list of per-HARQ
        /// values. Because the dictionary value type is PercentageValue, only the nested
        /// UpdateCarrier overload fits, and it advances the MIMO stream index once per inner list.
        /// </summary>
        protected void CreateMimoMultiCarrierBlockErrorRateResidualPerHarqProcess(NORRIRA.DataModel.UtcTime utcTime, IEnumerable<IEnumerable<PercentageValue>> valueCarrier1, IEnumerable<IEnumerable<PercentageValue>> valueCarrier2, IEnumerable<IEnumerable<PercentageValue>> valueCarrier3, IEnumerable<IEnumerable<PercentageValue>> valueCarrier4)
        {
            // say that the primary carrier has the lowest index, and the MIMO stream 
            // index is the consecutive starting from zero, increased sequentially 
            var values = new Dictionary<int, PercentageValue>();
            this.UpdateCarrier(valueCarrier1, values, this.carrierRange.Min);
            this.UpdateCarrier(valueCarrier2, values, this.carrierRange.Min + 1);
            this.UpdateCarrier(valueCarrier3, values, this.carrierRange.Min + 2);
            this.UpdateCarrier(valueCarrier4, values, this.carrierRange.Min + 3);

            this.LatestHspaDschBlockErrorRateResidualPerHarqProcess = new HspaDschBlockErrorRateResidualPerHarqProcess(
                utcTime,
                this.ProviderInstanceIdentity,
                values);
            this.Send(this.LatestHspaDschBlockErrorRateResidualPerHarqProcess);
        }

        /// <summary>
        /// Sends an element with no values, stamped with utcTime, but only when the latest rate
        /// element is not null and is in context, so nothing is sent before the first real element.
        /// </summary>
        protected void CreateBlockErrorRateResidualPerHarqProcessOutOfContext(NORRIRA.DataModel.UtcTime utcTime)
        {
            if (this.LatestHspaDschBlockErrorRateResidualPerHarqProcess.IsNotNullAndInContext())
            {
                this.LatestHspaDschBlockErrorRateResidualPerHarqProcess = new HspaDschBlockErrorRateResidualPerHarqProcess(
                    utcTime,
                    this.ProviderInstanceIdentity);
                this.Send(this.LatestHspaDschBlockErrorRateResidualPerHarqProcess);
            }
        }

        /// <summary>
        /// The last rate element built by this class; it is set only inside this class and read by
        /// the out-of-context check.
        /// </summary>
        protected HspaDschBlockErrorRateResidualPerHarqProcess LatestHspaDschBlockErrorRateResidualPerHarqProcess { get; private set; }

        /// <summary>
        /// Same mapping and capping as the rate version, but with integer counts, and the keys come
        /// from the count descriptor.
        /// </summary>
        protected void CreateSingleCarrierBlockErrorCountResidualPerHarqProcess(NORRIRA.DataModel.UtcTime utcTime, IList<int> singleCarrierValues) 
        {
            var values = new Dictionary<int, int>();
            int numberOfHarqProcesses = Math.Min(singleCarrierValues.Count, this.harqProcessRange.Max - this.harqProcessRange.Min + 1);
            for (var harqProcess = this.harqProcessRange.Min; 
                 harqProcess < this.harqProcessRange.Min + numberOfHarqProcesses; 
                 harqProcess++)
            {
                int key = HspaDschBlockErrorCountResidualPerHarqProcessDescriptor.Instance.CalculateKeyFromMultidimensionalCoordinate(this.carrierRange.Min, this.mimoStreamRange.Min, harqProcess);
                values[key] = singleCarrierValues[harqProcess];
            }

            this.LatestHspaDschBlockErrorCountResidualPerHarqProcess =
                new HspaDschBlockErrorCountResidualPerHarqProcess(
                    utcTime,
                    this.ProviderInstanceIdentity,
                    values);
            this.Send(this.LatestHspaDschBlockErrorCountResidualPerHarqProcess);
        }

        /// <summary>
        /// Counterpart of the MIMO rate method for counts: the streams map to mimoStreamRange.Min +
        /// 0 to 3 on the lowest carrier, and null streams are skipped.
        /// </summary>
        protected void CreateMimoBlockErrorCountResidualPerHarqProcess(NORRIRA.DataModel.UtcTime utcTime, IEnumerable<int> valueStream1, IEnumerable<int> valueStream2, IEnumerable<int> valueStream3, IEnumerable<int> valueStream4) 
        {
            var values = new Dictionary<int, int>();
            this.UpdateStream(valueStream1, values, this.carrierRange.Min, this.mimoStreamRange.Min);
            this.UpdateStream(valueStream2, values, this.carrierRange.Min, this.mimoStreamRange.Min + 1);
            this.UpdateStream(valueStream3, values, this.carrierRange.Min, this.mimoStreamRange.Min + 2);
            this.UpdateStream(valueStream4, values, this.carrierRange.Min, this.mimoStreamRange.Min + 3);

            this.LatestHspaDschBlockErrorCountResidualPerHarqProcess = 
                new HspaDschBlockErrorCountResidualPerHarqProcess(
                    utcTime,
                    this.ProviderInstanceIdentity,
                    values);
            this.Send(this.LatestHspaDschBlockErrorCountResidualPerHarqProcess);
        }

        /// <summary>
        /// Flat per-carrier count lists go through the flat UpdateCarrier overload, one carrier
        /// coordinate per argument from carrierRange.Min upward.
        /// </summary>
        protected void CreateMultiCarrierBlockErrorCountResidualPerHarqProcess(NORRIRA.DataModel.UtcTime utcTime, IEnumerable<int> valueCarrier1, IEnumerable<int> valueCarrier2, IEnumerable<int> valueCarrier3, IEnumerable<int> valueCarrier4)
        {
            var values = new Dictionary<int, int>();
            this.UpdateCarrier(valueCarrier1, values, this.carrierRange.Min);
            this.UpdateCarrier(valueCarrier2, values, this.carrierRange.Min + 1);
            this.UpdateCarrier(valueCarrier3, values, this.carrierRange.Min + 2);
            this.UpdateCarrier(valueCarrier4, values, this.carrierRange.Min + 3);

            this.LatestHspaDschBlockErrorCountResidualPerHarqProcess =
                new HspaDschBlockErrorCountResidualPerHarqProcess(
                    utcTime,
                    this.ProviderInstanceIdentity,
                    values);
            this.Send(this.LatestHspaDschBlockErrorCountResidualPerHarqProcess);
        }

        /// <summary>
        /// The nested UpdateCarrier overload is chosen because the dictionary holds int values; the
        /// stream lists fill MIMO indices upward from mimoStreamRange.Min.
        /// </summary>
        protected void CreateMimoMultiCarrierBlockErrorCountResidualPerHarqProcess(NORRIRA.DataModel.UtcTime utcTime, IEnumerable<IEnumerable<int>> valueCarrier1, IEnumerable<IEnumerable<int>> valueCarrier2, IEnumerable<IEnumerable<int>> valueCarrier3, IEnumerable<IEnumerable<int>> valueCarrier4) 
        {
            // say that the primary carrier has the lowest index, and the MIMO stream 
            // index is the consecutive starting from zero, increased sequentially 
            var values = new Dictionary<int, int>();
            this.UpdateCarrier(valueCarrier1, values, this.carrierRange.Min);
            this.UpdateCarrier(valueCarrier2, values, this.carrierRange.Min + 1);
            this.UpdateCarrier(valueCarrier3, values, this.carrierRange.Min + 2);
            this.UpdateCarrier(valueCarrier4, values, this.carrierRange.Min + 3);

            this.LatestHspaDschBlockErrorCountResidualPerHarqProcess =
                new HspaDschBlockErrorCountResidualPerHarqProcess(
                    utcTime,
                    this.ProviderInstanceIdentity,
                    values);
            this.Send(this.LatestHspaDschBlockErrorCountResidualPerHarqProcess);
        }

        /// <summary>
        /// Mirrors the rate version for the count element and depends only on the latest count
        /// element.
        /// </summary>
        protected void CreateBlockErrorCountResidualPerHarqProcessOutOfContext(NORRIRA.DataModel.UtcTime utcTime)
        {
            if (this.LatestHspaDschBlockErrorCountResidualPerHarqProcess.IsNotNullAndInContext())
            {
                this.LatestHspaDschBlockErrorCountResidualPerHarqProcess = new HspaDschBlockErrorCountResidualPerHarqProcess(
                    utcTime,
                    this.ProviderInstanceIdentity);
                this.Send(this.LatestHspaDschBlockErrorCountResidualPerHarqProcess);
            }
        }

        protected HspaDschBlockErrorCountResidualPerHarqProcess LatestHspaDschBlockErrorCountResidualPerHarqProcess { get; private set; }

        /// <summary>
        /// Assigns consecutive HARQ coordinates from harqProcessRange.Min in enumeration order; for
        /// example, three items on carrier 0, stream 1 get HARQ coordinates Min, Min + 1 and Min +
        /// 2. The number of items is not compared with harqProcessRange here, so every item
        /// receives a key.
        /// </summary>
        private void UpdateStream<T>(IEnumerable<T> value, IDictionary<int, T> dictionary, int carrierIndex, int streamIndex) 
        {
            if (value != null) 
            {
                var harqProcess = this.harqProcessRange.Min;
                foreach (var item in value) 
                {
                    var key = HspaDschBlockErrorRateResidualPerHarqProcessDescriptor.Instance.CalculateKeyFromMultidimensionalCoordinate(
                        carrierIndex, streamIndex, harqProcess++);
                    dictionary[key] = item;
                }
            }
        }

        /// <summary>
        /// Flat overload: every item goes to the lowest MIMO stream, and the HARQ coordinate
        /// advances by one per item from harqProcessRange.Min.
        /// </summary>
        private void UpdateCarrier<T>(IEnumerable<T> value, IDictionary<int, T> dictionary, int carrierIndex)
        {
            if (value != null)
            {
                var mimoIndex = this.mimoStreamRange.Min;
                var harqProcess = this.harqProcessRange.Min;
                foreach (var item in value)
                {
                    var key =
                        HspaDschBlockErrorRateResidualPerHarqProcessDescriptor.Instance.CalculateKeyFromMultidimensionalCoordinate(
                            carrierIndex, mimoIndex, harqProcess++);
                    dictionary[key] = item;
                }
            }
        }

        /// <summary>
        /// Nested overload: the HARQ coordinate restarts at harqProcessRange.Min for each inner
        /// list, while the MIMO index grows by one per inner list. For example, two inner lists of
        /// four values give keys for streams Min and Min + 1, each with HARQ Min to Min + 3.
        /// </summary>
        private void UpdateCarrier<T>(IEnumerable<IEnumerable<T>> value, IDictionary<int, T> dictionary, int carrierIndex) 
        {
            if (value != null) 
            {
                var mimoIndex = this.mimoStreamRange.Min;
                foreach (var item in value)
                {
                    var harqProcess = this.harqProcessRange.Min;
                    // Only the outer sequence is null-checked, so a null inner list throws when
                    // the foreach tries to enumerate it.
                    foreach (var streamItem in item)
                    {
                        var key =
                            HspaDschBlockErrorRateResidualPerHarqProcessDescriptor.Instance.CalculateKeyFromMultidimensionalCoordinate(
                                carrierIndex, mimoIndex, harqProcess++);
                        dictionary[key] = streamItem;
                    }

                    // Runs after the inner loop even when an inner list is empty, so an empty list
                    // still uses up a stream index.
                    mimoIndex++;
                }
            }
        }

        /// <summary>
        /// Dimensions 0, 1 and 2 follow the accessor attributes on the rate descriptor (carrier
        /// index, MIMO stream and HARQ process), and the count methods use these same ranges.
        /// </summary>
        protected HspaDschBlockErrorRateResidualPerHarqProcessComposer()
        {
            this.carrierRange = HspaDschBlockErrorRateResidualPerHarqProcessDescriptor.Instance.GetValidDimensionCoordinateRange(0);
            this.mimoStreamRange = HspaDschBlockErrorRateResidualPerHarqProcessDescriptor.Instance.GetValidDimensionCoordinateRange(1);
            this.harqProcessRange = HspaDschBlockErrorRateResidualPerHarqProcessDescriptor.Instance.GetValidDimensionCoordinateRange(2);
        }
    }
}
