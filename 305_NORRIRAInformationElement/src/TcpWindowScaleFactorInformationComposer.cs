/*
 * Base for composers that emit TcpWindowScaleFactor events.
 */
using JetBrains.Annotations;
using NORRIRA.DataModel;
using NORRIRA.Refinement.Composer;

namespace NORRIRA.InformationElement
{
    [ComposesInformationElement(IdentityRepository.InformationElementIdentity.TcpWindowScaleFactor)]
    public abstract class TcpWindowScaleFactorInformationComposer : Composer
    {
        /// <summary>
        /// Pairs the value, which must not be null, with the timestamp and the inherited provider
        /// instance identity, then passes the event to Send.
        /// </summary>
        protected void Create(UtcTime utcTime, [NotNull] TcpWindowScaleFactorValue value)
        {
            Send (new TcpWindowScaleFactor(utcTime, ProviderInstanceIdentity, value));
        }
    }
}
