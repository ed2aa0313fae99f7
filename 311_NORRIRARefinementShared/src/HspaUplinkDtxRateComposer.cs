/*
 * Extends the base uplink DTX rate composer so it reacts to HspaSessionType and
 * EquipmentDisconnect inputs, which are picked out by identity. BaseComposerTask joins one receive
 * per input under Choice and routes each input to its handler. Every session type is stored for
 * subclasses. A session type that is not in context, or any disconnect, leads to
 * CreateOutOfContext at that input's UtcTime.
 */
using System;

using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.InformationElement;
using NORRIRA.Refinement.Composer;

namespace NORRIRA.Refinement.Shared
{
    [ComposerDependency(InformationElementIdentity.EquipmentDisconnect)]
    [ComposerDependency(InformationElementIdentity.HspaSessionType)]
    abstract public class HspaUplinkDtxRateComposer : NORRIRA.InformationElement.HspaUplinkDtxRateComposer
    {
        /// <summary>
        /// These predicates are static and shared by all instances. Each one tests only the
        /// identity of an input, not its runtime type.
        /// </summary>
        private static Predicate<IIdentifiable> IsHspaSessionTypeMatch = (ie) => ie.IsInformationElement(InformationElementIdentity.HspaSessionType);
        private static Predicate<IIdentifiable> IsEquipmentDisconnectMatch = (ie) => ie.IsInformationElement(InformationElementIdentity.EquipmentDisconnect);

        protected HspaUplinkDtxRateComposer() { }

        protected IComposerTask BaseComposerTask
        {
            get
            {
                return ComposerTaskBuilder.Choice(
                    ComposerTaskBuilder.Receive<HspaSessionType>(IsHspaSessionTypeMatch, OnHspaSessionType),
                    ComposerTaskBuilder.Receive<EquipmentDisconnect>(IsEquipmentDisconnectMatch, OnEquipmentDisconnect));
            }
        }

        private HspaSessionType latestHspaSessionType = null;

        protected HspaSessionType LatestHspaSessionType
        {
            get
            {
                return latestHspaSessionType;
            }
            private set
            {
                latestHspaSessionType = value;
                return;
            }
        }

        private void OnHspaSessionType(HspaSessionType ie)
        {
            LatestHspaSessionType = ie;
            if (!NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(ie))
            {
                CreateOutOfContext(ie.UtcTime);
            }

            return;
        }

        private void OnEquipmentDisconnect(EquipmentDisconnect ie)
        {
            // Runs for every disconnect with no context check, and leaves LatestHspaSessionType as
            // it was.
            CreateOutOfContext(ie.UtcTime);
            return;
        }
    }
}
