/*
 * Base for composers that emit CdmaTxAdjust elements through Send and keep the last in
 * LatestCdmaTxAdjust. Create sends every reading. CreateOutOfContext sends a valueless element
 * only after an in-context one.
 */
using System.Diagnostics.CodeAnalysis;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;

namespace NORRIRA.InformationElement
{
    [SuppressMessage("Style", "IDE0060:Remove unused parameter", Justification = "Code is generated")]
    [ComposesInformationElement(InformationElementIdentity.CdmaTxAdjust)]
    public abstract class CdmaTxAdjustComposer : Composer
    {

        /// <summary>
        /// No comparison with the previous value, so repeating -20 twice sends two elements.
        /// </summary>
        protected void Create(UtcTime utcTime, short value)
        {
            LatestCdmaTxAdjust = new CdmaTxAdjust(utcTime, ProviderInstanceIdentity, value);
            Send(LatestCdmaTxAdjust);
        }

        /// <summary>
        /// Skipped when nothing was sent yet or the latest is not in context.
        /// </summary>
        protected void CreateOutOfContext(UtcTime utcTime)
        {
            if (LatestCdmaTxAdjust != null && LatestCdmaTxAdjust.InContext)
            {
                LatestCdmaTxAdjust = new CdmaTxAdjust(utcTime, ProviderInstanceIdentity);
                Send(LatestCdmaTxAdjust);
            }
        }

        protected CdmaTxAdjust LatestCdmaTxAdjust { get; private set; }
    }
}
