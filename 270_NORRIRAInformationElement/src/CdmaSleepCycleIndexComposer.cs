/*
 * Base for composers that emit CdmaSleepCycleIndex elements through Send and keep the last one
 * emitted in LatestCdmaSleepCycleIndex. CreateIfChanged emits a valued element only when something
 * differs from the last one. CreateOutOfContext emits an element built without a value, and only
 * while the last one reports InContext.
 */
using System.Diagnostics.CodeAnalysis;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;

namespace NORRIRA.InformationElement
{
    [SuppressMessage("Style", "IDE0060:Remove unused parameter", Justification = "Code is generated")]
    [ComposesInformationElement(InformationElementIdentity.CdmaSleepCycleIndex)]
    public abstract class CdmaSleepCycleIndexComposer : Composer
    {

        /// <summary>
        /// Sends nothing if no element exists yet or if the latest one reports InContext as false.
        /// </summary>
        protected void CreateOutOfContext(UtcTime utcTime)
        {
            if (LatestCdmaSleepCycleIndex != null && LatestCdmaSleepCycleIndex.InContext)
            {
                LatestCdmaSleepCycleIndex = new CdmaSleepCycleIndex(utcTime, ProviderInstanceIdentity);
                Send(LatestCdmaSleepCycleIndex);
            }
        }

        protected void CreateIfChanged(UtcTime utcTime, double value)
        {
            // The null test comes first, so the short circuit never reads InContext or Value on
            // null. double.CompareTo counts two NaN readings as equal, so a repeated NaN is not
            // sent again. For example, the inputs 4, 4, 5 send 4 and then 5.
            if (LatestCdmaSleepCycleIndex == null || !LatestCdmaSleepCycleIndex.InContext || LatestCdmaSleepCycleIndex.Value.CompareTo(value) != 0)
            {
                LatestCdmaSleepCycleIndex = new CdmaSleepCycleIndex(utcTime, ProviderInstanceIdentity, value);
                Send(LatestCdmaSleepCycleIndex);
            }
        }

        /// <summary>
        /// Null until the first element is created; the private setter leaves the two methods above
        /// as the only writers.
        /// </summary>
        protected CdmaSleepCycleIndex LatestCdmaSleepCycleIndex { get; private set; }
    }
}
