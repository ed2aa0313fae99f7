/*
 * Tracks the EPS RRC state for an uplink grant count composer and calls CreateOutOfContext when
 * the state stops being an in-context Connected state or when the equipment disconnects.
 * SharedComposerTask offers one receiver per dependency, and both handlers end in the same
 * base-class call. LatestEpsRrcState keeps the most recent state for subclasses.
 */
namespace NORRIRA.Refinement.Shared
{
    using System;
    using NORRIRA.Business;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using NORRIRA.Decoder.Messages.L3Eps;
    using NORRIRA.IdentityRepository;
    using NORRIRA.InformationElement;
    using NORRIRA.Refinement.Composer;
    using NORRIRA.Refinement.InformationElement;

    [ComposerDependency(InformationElementIdentity.EquipmentDisconnect)]
    [ComposerDependency(InformationElementIdentity.EpsRrcState)]
    public abstract class EpsPdcchUplinkGrantCountCurrentComposer : global::NORRIRA.InformationElement.EpsPdcchUplinkGrantCountCurrentComposer
    {
        protected IComposerTask SharedComposerTask
        {
            get
            {
                // Choice combines the two receivers; each predicate matches one element identity
                // and routes it to its handler.
                return ComposerTaskBuilder.Choice(
                    ComposerTaskBuilder.Receive<EpsRrcState>(
                        (Predicate<IIdentifiable>)((ie) => ie.IsInformationElement(InformationElementIdentity.EpsRrcState)),
                        OnEpsRrcState),
                    ComposerTaskBuilder.Receive<EquipmentDisconnect>(
                        (Predicate<IIdentifiable>)((ie) => ie.IsInformationElement(InformationElementIdentity.EquipmentDisconnect)),
                        OnEquipmentDisconnect));
            }
        }

        private EpsRrcState latestEpsRrcState = null;
        protected EpsRrcState LatestEpsRrcState
        {
            get { return this.latestEpsRrcState; }
            private set { this.latestEpsRrcState = value; }
        }

        /// <summary>
        /// Every state is stored, but only one that is not both in context and Connected first
        /// calls CreateOutOfContext with that state's UTC time.
        /// </summary>
        private void OnEpsRrcState(EpsRrcState ie)
        {
            if (ie.InContext && (ie.Value == EpsRrcStateValue.Connected))
            {
                LatestEpsRrcState = ie;
                return;
            }

            this.CreateOutOfContext(ie.UtcTime);
            this.LatestEpsRrcState = ie;
        }

        /// <summary>
        /// A disconnect calls CreateOutOfContext but leaves LatestEpsRrcState unchanged.
        /// </summary>
        private void OnEquipmentDisconnect(EquipmentDisconnect ie)
        {
            this.CreateOutOfContext(ie.UtcTime);
        }
    }
}
