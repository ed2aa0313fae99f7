/*
 * Base for composers that emit CdmaTxOpenLoopPower elements and keep the last one in
 * LatestCdmaTxOpenLoopPower. Create sends each reading unconditionally. CreateOutOfContext sends a
 * valueless element only while the last one is in context.
 */
using System.Diagnostics.CodeAnalysis;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;

namespace NORRIRA.InformationElement
{
    [SuppressMessage("Style", "IDE0060:Remove unused parameter", Justification = "Code is generated")]
    [ComposesInformationElement(InformationElementIdentity.CdmaTxOpenLoopPower)]
    public abstract class CdmaTxOpenLoopPowerComposer : Composer
    {

        /// <summary>
        /// Unlike a change-checking create, equal successive readings are each sent.
        /// </summary>
        protected void Create(UtcTime utcTime, short value)
        {
            LatestCdmaTxOpenLoopPower = new CdmaTxOpenLoopPower(utcTime, ProviderInstanceIdentity, value);
            Send(LatestCdmaTxOpenLoopPower);
        }

        /// <summary>
        /// Sends nothing before the first element or when the latest is not in context.
        /// </summary>
        protected void CreateOutOfContext(UtcTime utcTime)
        {
            if (LatestCdmaTxOpenLoopPower != null && LatestCdmaTxOpenLoopPower.InContext)
            {
                LatestCdmaTxOpenLoopPower = new CdmaTxOpenLoopPower(utcTime, ProviderInstanceIdentity);
                Send(LatestCdmaTxOpenLoopPower);
            }
        }

        protected CdmaTxOpenLoopPower LatestCdmaTxOpenLoopPower { get; private set; }
    }
}
