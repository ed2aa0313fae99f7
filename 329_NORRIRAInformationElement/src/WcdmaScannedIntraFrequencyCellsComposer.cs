/*
 * Publishes WcdmaScannedIntraFrequencyCells elements from sequences of cell strings and uses the
 * cached latest element to suppress repeats. CreateIfChanged sends a new element only when the
 * incoming sequence differs from the cached in-context one. CreateOutOfContext sends an
 * out-of-context element only when IsNotNullAndInContext accepts the cached element.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    [ComposesInformationElement(InformationElementIdentity.WcdmaScannedIntraFrequencyCells)]
    public abstract class WcdmaScannedIntraFrequencyCellsComposer : Composer
    {
        protected void CreateIfChanged(UtcTime utcTime, IEnumerable<string> value)
        {
            // SequenceEqual compares element by element in order, so ["2","1"] after ["1","2"]
            // counts as a change and is sent. When no in-context element is cached, the comparison
            // is skipped and the value is sent.
            if (NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(this.LatestWcdmaScannedIntraFrequencyCells) == false || LatestWcdmaScannedIntraFrequencyCells.Value.SequenceEqual(value) == false)
            {
                this.LatestWcdmaScannedIntraFrequencyCells = new WcdmaScannedIntraFrequencyCells(utcTime, ProviderInstanceIdentity, value);
                Send(this.LatestWcdmaScannedIntraFrequencyCells);
            }
        }

        protected void CreateOutOfContext(UtcTime utcTime)
        {
            if (NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(this.LatestWcdmaScannedIntraFrequencyCells))
            {
                this.LatestWcdmaScannedIntraFrequencyCells = new WcdmaScannedIntraFrequencyCells(utcTime, ProviderInstanceIdentity);
                Send(this.LatestWcdmaScannedIntraFrequencyCells);
            }
        }

        /// <summary>
        /// The history cache for this IE type.
        /// </summary>
        protected WcdmaScannedIntraFrequencyCells LatestWcdmaScannedIntraFrequencyCells { get; private set; }
    }
}
