/*
 * Sends a cells element whenever the cells string changes, and a value-less one through
 * CreateOutOfContext. The latest element sent is kept for comparison, and only these two methods
 * replace it.
 */
using System;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;

namespace NORRIRA.InformationElement
{
    [ComposesInformationElement (InformationElementIdentity.WcdmaIntraFrequencyMeasurementCells)]
    public abstract class WcdmaIntraFrequencyMeasurementCellsComposer : Composer
    {
        protected void CreateIfChanged (UtcTime utcTime, string value)
        {
            // The ordinal comparison is exact by character. With a latest value of "1,2", the
            // value "1,2" sends nothing, while "1,3" or "1, 2" sends. An empty string is sent as
            // an ordinary value.
            if (!NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext (LatestWcdmaIntraFrequencyMeasurementCells) || string.Compare (LatestWcdmaIntraFrequencyMeasurementCells.Value, value, StringComparison.Ordinal) != 0)
            {
                LatestWcdmaIntraFrequencyMeasurementCells = new WcdmaIntraFrequencyMeasurementCells (utcTime, ProviderInstanceIdentity, value);
                Send (LatestWcdmaIntraFrequencyMeasurementCells);
            }
        }

        protected void CreateOutOfContext (UtcTime utcTime)
        {
            // Sends the value-less element only while IsNotNullAndInContext accepts the latest
            // one, so a call before any send does nothing.
            if (NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext (LatestWcdmaIntraFrequencyMeasurementCells))
            {
                LatestWcdmaIntraFrequencyMeasurementCells = new WcdmaIntraFrequencyMeasurementCells (utcTime, ProviderInstanceIdentity);
                Send (LatestWcdmaIntraFrequencyMeasurementCells);
            }
        }

        protected WcdmaIntraFrequencyMeasurementCells LatestWcdmaIntraFrequencyMeasurementCells { get; private set; }
    }
}
