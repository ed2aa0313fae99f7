/*
 * Tracks the latest EpsServingCellIdentity for derived composers and calls CreateOutOfContext on
 * an equipment disconnect or on a serving cell identity that is not in context. BaseComposerTask
 * routes each received element, matched by its identity, to one of two handlers, and derived
 * classes read the stored identity through LatestEpsServingCellIdentity.
 */
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.InformationElement;
using NORRIRA.Refinement.Composer;

namespace NORRIRA.Refinement.Shared
{
    [ComposerDependency(InformationElementIdentity.EquipmentDisconnect)]
    [ComposerDependency(InformationElementIdentity.EpsServingCellIdentity)]
    public abstract class EpsServingCellUplinkBandwidthComposer : NORRIRA.InformationElement.EpsServingCellUplinkBandwidthComposer
    {
        private EpsServingCellIdentity latestEpsServingCellIdentity;

        protected EpsServingCellUplinkBandwidthComposer()
        {
        }

        /// <summary>
        /// Each read builds a new choice task. The predicate checks the identity as well as the
        /// type, so an element of a matching class but another identity is not routed here.
        /// </summary>
        protected IComposerTask BaseComposerTask
        {
            get
            {
                return ComposerTaskBuilder.Choice(
                    ComposerTaskBuilder.Receive<EpsServingCellIdentity>((ie) => ie.IsInformationElement(InformationElementIdentity.EpsServingCellIdentity), this.OnEpsServingCellIdentity),
                    ComposerTaskBuilder.Receive<EquipmentDisconnect>((ie) => ie.IsInformationElement(InformationElementIdentity.EquipmentDisconnect), this.OnEquipmentDisconnect));
            }
        }

        /// <summary>
        /// The element is stored even when it is out of context, so LatestEpsServingCellIdentity
        /// holds the last one received, not the last valid one.
        /// </summary>
        protected virtual void OnEpsServingCellIdentity(EpsServingCellIdentity ie)
        {
            if (!Domain.Refinement.InformationElement.IsNotNullAndInContext(ie))
                this.CreateOutOfContext(ie.UtcTime);

            this.LatestEpsServingCellIdentity = ie;
        }

        protected EpsServingCellIdentity LatestEpsServingCellIdentity
        {
            get { return this.latestEpsServingCellIdentity; }
            private set { this.latestEpsServingCellIdentity = value; }
        }

        /// <summary>
        /// Reached only through BaseComposerTask, and it calls CreateOutOfContext at the disconnect
        /// time without any check.
        /// </summary>
        private void OnEquipmentDisconnect(EquipmentDisconnect ie)
        {
            this.CreateOutOfContext(ie.UtcTime);
        }
    }
}
