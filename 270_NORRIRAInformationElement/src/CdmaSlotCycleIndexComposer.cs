/*
 * Base for composers that emit CdmaSlotCycleIndex elements through Send and keep the last one in
 * LatestCdmaSlotCycleIndex. CreateIfChanged suppresses repeats of an unchanged in-context value.
 * CreateOutOfContext emits a valueless element only after an in-context one.
 */
using System.Diagnostics.CodeAnalysis;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;

namespace NORRIRA.InformationElement
{
    [SuppressMessage("Style", "IDE0060:Remove unused parameter", Justification = "Code is generated")]
    [ComposesInformationElement(InformationElementIdentity.CdmaSlotCycleIndex)]
    public abstract class CdmaSlotCycleIndexComposer : Composer
    {

        /// <summary>
        /// Does nothing before the first element or when the latest one's InContext is false.
        /// </summary>
        protected void CreateOutOfContext(UtcTime utcTime)
        {
            if (LatestCdmaSlotCycleIndex != null && LatestCdmaSlotCycleIndex.InContext)
            {
                LatestCdmaSlotCycleIndex = new CdmaSlotCycleIndex(utcTime, ProviderInstanceIdentity);
                Send(LatestCdmaSlotCycleIndex);
            }
        }

        protected void CreateIfChanged(UtcTime utcTime, byte value)
        {
            // Null is checked before InContext and Value are read. For example, the readings 3, 3,
            // 6 send 3 and then 6.
            if (LatestCdmaSlotCycleIndex == null || !LatestCdmaSlotCycleIndex.InContext || LatestCdmaSlotCycleIndex.Value.CompareTo(value) != 0)
            {
                LatestCdmaSlotCycleIndex = new CdmaSlotCycleIndex(utcTime, ProviderInstanceIdentity, value);
                Send(LatestCdmaSlotCycleIndex);
            }
        }

        /// <summary>
        /// Null until a create method first runs; only this class assigns it.
        /// </summary>
        protected CdmaSlotCycleIndex LatestCdmaSlotCycleIndex { get; private set; }
    }
}
