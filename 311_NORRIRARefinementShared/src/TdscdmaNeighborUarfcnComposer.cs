/*
 * Provides an abstract base for TD-SCDMA neighbor UARFCN composers. Its SharedComposerTask is a
 * single receiver, not a Choice, for EquipmentDisconnect elements whose identity check against
 * Tdscdma passes. Each such element produces an out-of-context result at the disconnect's UTC
 * time. The handler is private, so derived classes can override the task but cannot override the
 * handler itself.
 */
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.InformationElement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;

namespace NORRIRA.Refinement.Shared
{
    /// <summary>
    /// Composes <see cref="TdscdmaNeighborUarfcn"/>.
    /// </summary>
    [ComposerDependency(InformationElementIdentity.Tdscdma)]
    public abstract class TdscdmaNeighborUarfcnComposer : NORRIRA.InformationElement.TdscdmaNeighborUarfcnComposer
    {
        /// <inheritdoc />
        protected virtual IComposerTask SharedComposerTask
        {
            get
            {
                return ComposerTaskBuilder.Receive<EquipmentDisconnect>(
                    ie => ie.IsInformationElement(InformationElementIdentity.Tdscdma),
                    OnEquipmentDisconnect);
            }
        }

        /// <summary>
        /// Receiving method for <see cref="EquipmentDisconnect"/>.
        /// </summary>
        private void OnEquipmentDisconnect(EquipmentDisconnect ie)
        {
            CreateOutOfContext(ie.UtcTime);
        }
    }
}
