/*
 * Keeps the latest EPS serving-cell identity, downlink EARFCN and frequency band. It clears every
 * neighbor entry when the serving cell seems to change or the equipment disconnects.
 * BaseComposerTask builds a choice of four receivers, each matching one information element by
 * identity and passing it to a private handler. The handlers write the Latest* properties, which
 * derived composers can read but only these handlers can set. Each change check runs before the
 * new element is stored, so the comparison is always against the previously stored element.
 */
using System;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.Business;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Refinement.Composer;
using NORRIRA.InformationElement;

namespace NORRIRA.Refinement.Shared
{
    /// <summary>
    /// The four declared dependencies correspond one to one with the four receivers built in
    /// BaseComposerTask.
    /// </summary>
    [ComposerDependency(InformationElementIdentity.Ie_EpsServingCellDownlinkEarfcn)]
    [ComposerDependency(InformationElementIdentity.Ie_EpsServingCellIdentity)]
    [ComposerDependency(InformationElementIdentity.Ie_FrequencyBand)]
    [ComposerDependency(InformationElementIdentity.Ie_EquipmentDisconnect)]
    public abstract class EpsNeighborComposer : NORRIRA.InformationElement.EpsNeighborComposer
    {
        protected EpsNeighborComposer()
            : base()
        {
            
        }

        /// <summary>
        /// Hands the neighbor RSSI flag straight to the base composer; the parameterless
        /// constructor leaves that choice to the base default.
        /// </summary>
        protected EpsNeighborComposer(bool generateNeighborRssi)
            : base(generateNeighborRssi)
        {
            
        }

        /// <summary>
        /// BaseComponentTask
        /// </summary>
        protected NORRIRA.Refinement.Composer.IComposerTask BaseComposerTask
        {
            get
            {
                // Each receiver pairs an identity predicate with the handler that updates state
                // for that element.
                return ComposerTaskBuilder.Choice(
                    ComposerTaskBuilder.Receive<NORRIRA.InformationElement.EpsServingCellIdentity>(
                        delegate(IIdentifiable ie)
                        {
                            return ie.IsInformationElement(InformationElementIdentity.Ie_EpsServingCellIdentity);
                        },
                        OnEpsServingCellIdentity),
                    ComposerTaskBuilder.Receive<NORRIRA.InformationElement.EpsServingCellDownlinkEarfcn>(
                        delegate(IIdentifiable ie)
                        {
                            return ie.IsInformationElement(InformationElementIdentity.Ie_EpsServingCellDownlinkEarfcn);
                        },
                        OnEpsServingCellDownlinkEarfcn),
                    ComposerTaskBuilder.Receive<NORRIRA.InformationElement.FrequencyBand>(
                        delegate(IIdentifiable ie)
                        {
                            return ie.IsInformationElement(InformationElementIdentity.Ie_FrequencyBand);
                        },
                        OnFrequencyBand),
                    ComposerTaskBuilder.Receive<EquipmentDisconnect>(
                        delegate(IIdentifiable ie)
                        {
                            return ie.IsInformationElement(InformationElementIdentity.Ie_EquipmentDisconnect);
                        },
                        OnEquipmentDisconnect));
            }
        }
        
        /// <summary>
        /// These stay null until the first element of each kind arrives.
        /// </summary>
        private NORRIRA.InformationElement.EpsServingCellDownlinkEarfcn m_latestEpsServingCellDownlinkEarfcn;
        private NORRIRA.InformationElement.EpsServingCellIdentity m_latestEpsServingCellIdentity;
        private NORRIRA.InformationElement.FrequencyBand m_latestFrequencyBand;

        protected NORRIRA.InformationElement.EpsServingCellDownlinkEarfcn LatestEpsServingCellDownlinkEarfcn
        {
            get { return m_latestEpsServingCellDownlinkEarfcn; }
            private set { m_latestEpsServingCellDownlinkEarfcn = value; }
        }
        protected NORRIRA.InformationElement.EpsServingCellIdentity LatestEpsServingCellIdentity
        {
            get { return m_latestEpsServingCellIdentity; }
            private set { m_latestEpsServingCellIdentity = value; }
        }
        protected NORRIRA.InformationElement.FrequencyBand LatestFrequencyBand
        {
            get { return m_latestFrequencyBand; }
            private set { m_latestFrequencyBand = value; }
        }

        /// <summary>
        /// Drops every neighbor but leaves the stored serving-cell, EARFCN and band values as they
        /// are.
        /// </summary>
        private void OnEquipmentDisconnect(EquipmentDisconnect ie)
        {
            this.OnEraseAllNeighbors();
        }

        private void OnFrequencyBand(NORRIRA.InformationElement.FrequencyBand ie)
        {
            this.LatestFrequencyBand = ie;
        }

        private void OnEpsServingCellDownlinkEarfcn(NORRIRA.InformationElement.EpsServingCellDownlinkEarfcn ie)
        {
            // Neighbors are erased only if a previous EARFCN exists, is in context, and has a
            // different PrimaryEarfcn. For example, a previous 1850 followed by 1850 keeps them,
            // while a following 3100 erases them. The first EARFCN, or one after an out-of-context
            // value, never erases.
            if (Domain.Refinement.InformationElement.IsNotNullAndInContext(LatestEpsServingCellDownlinkEarfcn)
                && !ie.PrimaryEarfcn.Equals(LatestEpsServingCellDownlinkEarfcn.PrimaryEarfcn))
            {
                this.OnEraseAllNeighbors();
            }
            LatestEpsServingCellDownlinkEarfcn = ie;
        }


        private void OnEpsServingCellIdentity(NORRIRA.InformationElement.EpsServingCellIdentity ie)
        {
            // Compares the whole element with the stored one rather than a single field. Unlike
            // the EARFCN handler, it does not check the stored element's context first.
            if (!ie.Equals(LatestEpsServingCellIdentity))
            {
                this.OnEraseAllNeighbors();
            }

            LatestEpsServingCellIdentity = ie;
        }
    }
}
