/*
 * Averages channel quality indicator values per subcarrier and codeword over roughly one-second
 * windows and publishes the averages. Each in-context indicator adds its values to one accumulator
 * per (subcarrier, codeword) pair. A second pulse only raises a flag. The next indicator to arrive
 * then publishes the truncated averages and clears the accumulators. An RRC state outside
 * connected mode, or an equipment disconnect, marks the output out of context, and the
 * accumulators keep their contents.
 */
using System;
using NORRIRA.Refinement.Composer;
using NORRIRA.IdentityRepository;
using NORRIRA.DataModel;
using NORRIRA.InformationElement;
using NORRIRA.Domain.Refinement;
using System.Collections.Generic;
using NORRIRA.Business;

namespace NORRIRA.Refinement.Shared
{
    [ComposerDependency(InformationElementIdentity.EpsChannelQualityIndicator)]
    [ComposerDependency(InformationElementIdentity.InternalSecondPulse)]
    [ComposerDependency(InformationElementIdentity.EpsRrcState)]
    [ComposerDependency(InformationElementIdentity.EquipmentDisconnect)]
    [ComposerProducerIdentity(ProducerIdentity.OfflineProcessing)]
    public sealed class EpsChannelQualityIndicatorCodewordAverageComposer : NORRIRA.InformationElement.EpsChannelQualityIndicatorCodewordAverageComposer
    {
        /// <summary>
        /// Set by each second pulse and consumed by the next indicator, so output is emitted on
        /// indicator arrival rather than at the pulse itself.
        /// </summary>
        private bool timeToUpdate;
        /// <summary>
        /// Keyed by (subcarrier index, codeword index). Tuple equality is structural, so repeated
        /// indices reuse the same accumulator.
        /// </summary>
        private readonly Dictionary<Tuple<int, int>, Accumulator> accumulators;
        
        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(ComposerTaskBuilder.Receive<EpsChannelQualityIndicator>(ie => ie.IsInformationElement(InformationElementIdentity.EpsChannelQualityIndicator), OnEpsChannelQualityIndicator),
                ComposerTaskBuilder.Receive<InternalSecondPulse>(ie => ie.IsInformationElement(InformationElementIdentity.InternalSecondPulse), OnInternalSecondPulse),
                ComposerTaskBuilder.Receive<EpsRrcState>(ie => ie.IsInformationElement(InformationElementIdentity.EpsRrcState), OnEpsRrcState),
                ComposerTaskBuilder.Receive<EquipmentDisconnect>(ie => ie.IsInformationElement(InformationElementIdentity.EquipmentDisconnect), OnEquipmentDisconnect));
        }

        protected override IComposer OnCreateDefault()
        {
            return new EpsChannelQualityIndicatorCodewordAverageComposer();
        }

        protected override void OnOutOfContext(NORRIRA.Domain.Refinement.InformationElement informationElement)
        {
            // Drops all partial sums, so the next published average starts from fresh samples.
            Reset();
        }

        private void OnEpsChannelQualityIndicator(EpsChannelQualityIndicator ie)
        {
            if (ie.InContext && ie.Value != null)
            {
                // Each entry's multidimensional key is split into component 0 (subcarrier) and
                // component 1 (codeword).
                foreach (var k in ie.Value)
                {
                    int subcarrierIndex = EpsChannelQualityIndicatorDescriptor.Instance.CalculateKeyComponentFromMultidimensionalKey(k.Key, 0);
                    int codewordIndex = EpsChannelQualityIndicatorDescriptor.Instance.CalculateKeyComponentFromMultidimensionalKey(k.Key, 1);
                    byte cqiValue = k.Value;
                    var accumulatorKey = Tuple.Create(subcarrierIndex, codewordIndex);
                    Accumulator accumulator;
                    // An accumulator is created on first sight of a key and receives a value
                    // immediately, so stored accumulators have a count of at least one.
                    if (!accumulators.TryGetValue(accumulatorKey, out accumulator))
                    {
                        accumulators[accumulatorKey] = accumulator = new Accumulator();
                    }

                    accumulator.Add(cqiValue);
                }
            }

            // This check sits outside the in-context test, so an out-of-context or null-valued
            // indicator can still trigger publishing when a pulse is pending.
            if (timeToUpdate)
            {
                CreateOrCreateOutOfContext(ie.UtcTime);
                // Clearing after publishing makes each output cover only the samples since the
                // previous one.
                Reset();
                timeToUpdate = false;
            }
        }

        private void OnInternalSecondPulse(InternalSecondPulse ie)
        {
            timeToUpdate = true;
        }

        private void OnEpsRrcState(EpsRrcState ie)
        {
            // Accumulators are not cleared here since we want to preserve average values
            // after the call has ended.

            if (!ie.InContext || ie.Value != EpsRrcStateValue.ConnectedMode)
                CreateOutOfContext(ie.UtcTime);
        }

        private void OnEquipmentDisconnect(EquipmentDisconnect ie)
        {
            CreateOutOfContext(ie.UtcTime);
        }

        private void Reset()
        {
            accumulators.Clear();
        }

        private void CreateOrCreateOutOfContext(UtcTime utcTime)
        {
            var result = new Dictionary<Tuple<int, int>, byte>();
            foreach (var accumulator in accumulators)
            {
                // Integer average, truncated: values 7 and 8 give sum 15, count 2, average 7. The
                // result never exceeds the largest byte added, so the byte cast cannot overflow.
                var average = accumulator.Value.CalculateAverage();
                if (average != null)
                    result.Add(accumulator.Key, (byte)average.Value);
            }

            CreateOrCreateOutOfContext(utcTime, result);
        }

        public EpsChannelQualityIndicatorCodewordAverageComposer()
        {
            accumulators = new Dictionary<Tuple<int, int>, Accumulator>();
        }

        private class Accumulator
        {
            private long sum;
            private long count;

            public void Add(byte value)
            {
                sum += value;
                count++;
            }

            public int? CalculateAverage()
            {
                // Null only when nothing was added, which lets the caller skip keys without
                // samples.
                if (count > 0)
                    return (int)(sum/count);
                return null;
            }
        }
    }
}
