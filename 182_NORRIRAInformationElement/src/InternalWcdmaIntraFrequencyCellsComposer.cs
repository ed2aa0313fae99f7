/*
 * Composes internal WCDMA intra-frequency cell elements for derived composers and remembers the
 * last element it sent, so that it sends again only on change. Derived code calls CreateIfChanged
 * with each new cell list and CreateOutOfContext when the data stops applying; both check and
 * replace the same remembered element.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Refinement.Utility.Wcdma;

namespace NORRIRA.InformationElement
{
    [ComposesInformationElement(InformationElementIdentity.InternalWcdmaIntraFrequencyCells)]
    public abstract class InternalWcdmaIntraFrequencyCellsComposer : Composer
    {
        private InternalWcdmaIntraFrequencyCells latestIntraFrequencyCells;

        /// <summary>
        /// Sends when nothing is remembered, when the remembered element is out of context, or when
        /// its cells differ from value in content or order (SequenceEqual compares element by
        /// element). An identical list sends nothing.
        /// </summary>
        protected void CreateIfChanged(UtcTime utcTime, IEnumerable<WcdmaIntraFrequencyCells> value)
        {
            if (!Domain.Refinement.InformationElement.IsNotNullAndInContext(LatestIntraFrequencyCells) ||
                !LatestIntraFrequencyCells.Value.SequenceEqual(value))
            {
                LatestIntraFrequencyCells = new InternalWcdmaIntraFrequencyCells(utcTime, ProviderInstanceIdentity, value);
                Send(LatestIntraFrequencyCells);
            }
        }

        protected void CreateOutOfContext(UtcTime utcTime)
        {
            // With no remembered element or one already out of context, nothing is sent, so no
            // out-of-context element goes out before the first in-context one.
            if (!Domain.Refinement.InformationElement.IsNotNullAndInContext(LatestIntraFrequencyCells)) return;

            LatestIntraFrequencyCells = new InternalWcdmaIntraFrequencyCells(utcTime, ProviderInstanceIdentity);
            Send(LatestIntraFrequencyCells);
        }

        protected InternalWcdmaIntraFrequencyCells LatestIntraFrequencyCells
        {
            get { return this.latestIntraFrequencyCells; }
            private set { this.latestIntraFrequencyCells = value; }
        }
    }
}
