/*
 * Turns each in-context GsmCarrierToInterference element into a per-timeslot list of C/I values
 * and emits it at that element's time. For each timeslot it keeps only the first estimate met in
 * the order of SortedWorstListOfAllEstimates. OnActivate routes C/I elements to
 * OnGsmCarrierToInterference and disconnect elements to OnEquipmentDisconnect, and no state is
 * kept between calls. An element that is null or out of context, that yields no estimates, or
 * whose values cannot be laid out as a list produces an out-of-context result instead.
 */
namespace NORRIRA.Refinement.Shared
{
    using System.Collections.Generic;
    using System.Diagnostics.CodeAnalysis;
    using System.Linq;
    using NORRIRA.Business;
    using NORRIRA.Core;
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.Composer;
    using NORRIRA.Refinement.InformationElement;
    using NORRIRA.Refinement.Utility.GsmCarrierToInterference;
    using InformationElement = NORRIRA.InformationElement;

    [ComposerDependency(InformationElementIdentity.EquipmentDisconnect)]
    [ComposerDependency(InformationElementIdentity.GsmCarrierToInterference)]
    [ComposerProducerIdentity(ProducerIdentity.RTEMSDataFile)]
    public sealed class GsmCarrierToInterferenceForWorstArfcnComposer : NORRIRA.InformationElement.GsmCarrierToInterferenceForWorstArfcnComposer
    {
        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice
                (
                    ComposerTaskBuilder.Receive<InformationElement.GsmCarrierToInterference>
                        (
                            ie => ie.IsInformationElement(InformationElementIdentity.GsmCarrierToInterference),
                            this.OnGsmCarrierToInterference
                        ),
                    ComposerTaskBuilder.Receive<InformationElement.EquipmentDisconnect>
                        (
                            ie => ie.IsInformationElement(InformationElementIdentity.EquipmentDisconnect),
                            this.OnEquipmentDisconnect
                        )
                );
        }
        protected override IComposer OnCreateDefault()
        {
            return new GsmCarrierToInterferenceForWorstArfcnComposer();
        }

        [SuppressMessage("StyleCop.CSharp.ReadabilityRules", "SA1126:PrefixCallsCorrectly", Justification = "Reviewed. Suppression is OK here.")]
        private void OnGsmCarrierToInterference(InformationElement.GsmCarrierToInterference ie)
        {
            if (this.IsNotNullAndInContext(ie))
            {
                // Maps timeslot index to the first C/I value seen for it; later estimates for the
                // same index are skipped by the ContainsKey check.
                var values = new Dictionary<int, GsmCarrierToInterference>();
                // Highest timeslot index seen so far; -1 means none yet, which GetTimeslots turns
                // into an empty range.
                int lastTimeslotIndex = -1;
                foreach (var item in ie.Value.SortedWorstListOfAllEstimates)
                {
                    int timeslotIndex = ie.Value.UsedTimeslots.GetTimeslotIndexFromTimeslot(item.Item1);
                    if (!values.ContainsKey(timeslotIndex))
                    {
                        values[timeslotIndex] = new GsmCarrierToInterference(item.Item2.CarrierToInterference, Unit.dB);
                    }
                    if (timeslotIndex > lastTimeslotIndex)
                    {
                        lastTimeslotIndex = timeslotIndex;
                    }
                    // Stops early once the dictionary holds MaxIndex + 1 entries for the timeslot
                    // dimension, since the loop would add nothing more after that.
                    if (values.Count == ExtendsInformationElementDimensionIdentity.MaxIndex(InformationElementDimensionIdentity.Timeslot) + 1)
                    {
                        break;
                    }
                }
                if (values.Count > 0)
                {
                    List<GsmCarrierToInterference> createList;
                    // Asks for the values laid out over indices 0 to lastTimeslotIndex; for
                    // example, entries for indices 0 and 2 ask for slots 0, 1 and 2, and any null
                    // entry in the result is mapped to InvalidValue on the next line.
                    if (Composer.TryCreateListFromDictionary(values, GetTimeslots(lastTimeslotIndex), out createList))
                    {
                        var newList = createList.Select(value => value ?? GsmCarrierToInterference.InvalidValue);
                        this.Create(ie.UtcTime, newList);
                    }
                    else
                    {
                        // The values could not be laid out as a list, so no list is emitted and
                        // the output is marked out of context instead.
                        this.CreateOutOfContext(ie.UtcTime);
                    }
                }
                else
                {
                    this.CreateOutOfContext(ie.UtcTime);
                }
            }
            else
            {
                this.CreateOutOfContext(ie.UtcTime);
            }
        }
        /// <summary>
        /// A disconnect marks the output out of context at the disconnect's time.
        /// </summary>
        private void OnEquipmentDisconnect(InformationElement.EquipmentDisconnect ie)
        {
            this.CreateOutOfContext(ie.UtcTime);
        }
        /// <summary>
        /// Returns 0 through lastTimeslotIndex inclusive; 2 gives [0, 1, 2] and -1 gives an empty
        /// list.
        /// </summary>
        private static IEnumerable<int> GetTimeslots(int lastTimeslotIndex)
        {
            List<int> intervals = new List<int>();
            for (var i = 0; i <= lastTimeslotIndex; i++)
            {
                intervals.Add(i);
            }
            return intervals;
        }
    }
}
