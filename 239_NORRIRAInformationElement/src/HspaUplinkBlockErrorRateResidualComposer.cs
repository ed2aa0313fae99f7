/*
 * Base for composers that produce the residual uplink block error rate and count elements named by
 * the two ComposesInformationElement attributes. A derived composer calls a Create method to build
 * an element carrying ProviderInstanceIdentity, keep it as the latest one, and send it. The
 * OutOfContext variants send a value-less element only while the latest one is non-null and in
 * context. Repeated calls therefore send at most one such marker until a valued element is created
 * again.
 */
using JetBrains.Annotations;

using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Utility;

namespace NORRIRA.InformationElement
{
    [ComposesInformationElement(InformationElementIdentity.HspaUplinkBlockErrorRateResidual)]
    [ComposesInformationElement(InformationElementIdentity.HspaUplinkBlockErrorCountResidual)]
    public abstract class HspaUplinkBlockErrorRateResidualComposer : Refinement.Composer.Composer
    {
        protected void CreateCountResidual(UtcTime utcTime, byte value)
        {
            LatestHspaUplinkBlockErrorCountResidual = new HspaUplinkBlockErrorCountResidual(utcTime, ProviderInstanceIdentity, value);
            Send(LatestHspaUplinkBlockErrorCountResidual);
        }

        protected void CreateCountResidualOutOfContext(UtcTime utcTime)
        {
            if (LatestHspaUplinkBlockErrorCountResidual.IsNotNullAndInContext())
            {
                LatestHspaUplinkBlockErrorCountResidual = new HspaUplinkBlockErrorCountResidual(utcTime, ProviderInstanceIdentity);
                Send(LatestHspaUplinkBlockErrorCountResidual);
            }
        }

        /// <summary>
        /// Only this class can set it, so it stays null until one of the Create methods assigns it,
        /// despite the NotNull mark.
        /// </summary>
        [NotNull]
        protected HspaUplinkBlockErrorCountResidual LatestHspaUplinkBlockErrorCountResidual { get; private set; }

        protected void CreateBlockErrorRateResidual(UtcTime utcTime, PercentageValue value)
        {
            LatestHspaUplinkBlockErrorRateResidual = new HspaUplinkBlockErrorRateResidual(utcTime, ProviderInstanceIdentity, value);
            Send(LatestHspaUplinkBlockErrorRateResidual);
        }

        protected void CreateBlockErrorRateResidualOutOfContext(UtcTime utcTime)
        {
            if (LatestHspaUplinkBlockErrorRateResidual.IsNotNullAndInContext())
            {
                LatestHspaUplinkBlockErrorRateResidual = new HspaUplinkBlockErrorRateResidual(utcTime, ProviderInstanceIdentity);
                Send(LatestHspaUplinkBlockErrorRateResidual);
            }
        }

        [NotNull]
        protected HspaUplinkBlockErrorRateResidual LatestHspaUplinkBlockErrorRateResidual { get; private set; }
    }
}
