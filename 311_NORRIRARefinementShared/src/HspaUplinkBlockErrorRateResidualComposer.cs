/*
 * Publishes out-of-context residual block error rate and residual count values when the HSPA
 * session type is not in context or the equipment disconnects. BaseComposerTask routes the two
 * element kinds to their handlers. The last session type is exposed to derived classes through
 * LatestHspaSessionType.
 */
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.InformationElement;
using NORRIRA.Refinement.Composer;

namespace NORRIRA.Refinement.Shared
{
    [ComposerDependency(InformationElementIdentity.HspaSessionType)]
    [ComposerDependency(InformationElementIdentity.EquipmentDisconnect)]
    public abstract class HspaUplinkBlockErrorRateResidualComposer : NORRIRA.InformationElement.HspaUplinkBlockErrorRateResidualComposer
    {
        protected HspaUplinkBlockErrorRateResidualComposer()
        {
        }

        protected IComposerTask BaseComposerTask
        {
            get
            {
                return ComposerTaskBuilder.Choice(ComposerTaskBuilder.Receive((IIdentifiable ie) => ie.IsInformationElement(InformationElementIdentity.HspaSessionType), (HspaSessionType ie) => OnHspaSessionType(ie)),
                                                  ComposerTaskBuilder.Receive((IIdentifiable ie) => ie.IsInformationElement(InformationElementIdentity.EquipmentDisconnect),
                                                                            (EquipmentDisconnect ie) => OnEquipmentDisconnect(ie)));
            }
        }

        /// <summary>
        /// This is updated on every session type received, including out-of-context ones. Derived
        /// classes can read it, but only this class sets it.
        /// </summary>
        protected HspaSessionType LatestHspaSessionType { get; private set; }

        private void OnHspaSessionType(HspaSessionType ie)
        {
            LatestHspaSessionType = ie;

            // An in-context session type only updates the property and publishes nothing.
            if (!NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(ie))
            {
                CreateBlockErrorRateResidualOutOfContext(ie.UtcTime);
                CreateCountResidualOutOfContext(ie.UtcTime);
            }
        }

        /// <summary>
        /// A disconnect always publishes both out-of-context values, whatever the session state.
        /// </summary>
        private void OnEquipmentDisconnect(EquipmentDisconnect ie)
        {
            CreateBlockErrorRateResidualOutOfContext(ie.UtcTime);
            CreateCountResidualOutOfContext(ie.UtcTime);
        }
    }
}
