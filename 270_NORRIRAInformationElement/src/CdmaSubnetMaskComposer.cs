/*
 * Base for composers that emit CdmaSubnetMask elements and remember the last in
 * LatestCdmaSubnetMask. CreateIfChanged skips repeats of an unchanged in-context byte.
 * CreateOutOfContext emits a valueless element only while the last one is in context.
 */
using System.Diagnostics.CodeAnalysis;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;

namespace NORRIRA.InformationElement
{
    [SuppressMessage("Style", "IDE0060:Remove unused parameter", Justification = "Code is generated")]
    [ComposesInformationElement(InformationElementIdentity.CdmaSubnetMask)]
    public abstract class CdmaSubnetMaskComposer : Composer
    {

        /// <summary>
        /// Sends nothing when no element exists yet or the latest is not in context.
        /// </summary>
        protected void CreateOutOfContext(UtcTime utcTime)
        {
            if (LatestCdmaSubnetMask != null && LatestCdmaSubnetMask.InContext)
            {
                LatestCdmaSubnetMask = new CdmaSubnetMask(utcTime, ProviderInstanceIdentity);
                Send(LatestCdmaSubnetMask);
            }
        }

        protected void CreateIfChanged(UtcTime utcTime, byte value)
        {
            // The null check short-circuits before Value is read. For example, 16, 16, 24 sends 16
            // and then 24.
            if (LatestCdmaSubnetMask == null || !LatestCdmaSubnetMask.InContext || LatestCdmaSubnetMask.Value != value)
            {
                LatestCdmaSubnetMask = new CdmaSubnetMask(utcTime, ProviderInstanceIdentity, value);
                Send(LatestCdmaSubnetMask);
            }
        }

        /// <summary>
        /// Null until the first send; only this class sets it.
        /// </summary>
        protected CdmaSubnetMask LatestCdmaSubnetMask { get; private set; }
    }
}
