/*
 * Provides an abstract base for TD-SCDMA neighbor PCCPCH RSCP composers. Its SharedComposerTask is
 * a single receiver, not a Choice, for EquipmentDisconnect elements whose identity check against
 * Tdscdma passes. Each such element produces an out-of-context result at its UTC time. The handler
 * is private, so derived classes can override the task but not the handler.
 */
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.InformationElement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;

namespace NORRIRA.Refinement.Shared
{
    /// <summary>
    /// Calculates <see cref="TdscdmaNeighborPccpchRscp"/>.
    /// </summary>
    [ComposerDependency(InformationElementIdentity.Tdscdma)]
    public abstract class TdscdmaNeighborPccpchRscpComposer : NORRIRA.InformationElement.TdscdmaNeighborPccpchRscpComposer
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

        private void OnEquipmentDisconnect(EquipmentDisconnect ie)
        {
            CreateOutOfContext(ie.UtcTime);
        }
    }
}
