/*
 * Tracks the latest EPS neighbor cell identity and downlink EARFCN for derived frame timing
 * composers, and keeps the composed value out of context unless the radio technology is LTE TDD.
 * SharedComposerTask sends each received information element to one private handler, chosen by the
 * element's identity. The two neighbor handlers cache the element and then call a virtual hook, so
 * an override can read the new value through the Latest properties. The radio technology handler
 * stores nothing; it only marks the value out of context.
 */
using NORRIRA.Domain.Refinement;
using NORRIRA.Refinement.Composer;

namespace NORRIRA.Refinement.Shared
{
    [ComposerDependency( NORRIRA.IdentityRepository.InformationElementIdentity.RadioTechnology )]
    [ComposerDependency( NORRIRA.IdentityRepository.InformationElementIdentity.EpsNeighborDownlinkEarfcn )]
    [ComposerDependency( NORRIRA.IdentityRepository.InformationElementIdentity.EpsNeighborCellIdentity )]
    public abstract class EpsNeighborCellFrameTimingComposer : NORRIRA.InformationElement.EpsNeighborCellFrameTimingComposer
    {
        #region ComposerTask

        /// <summary>
        /// Offers three receive steps, one for each identity named in the class attributes. Each
        /// lambda checks the element's identity as well as its type before the handler runs.
        /// </summary>
        protected IComposerTask SharedComposerTask
        {
            get
            {
                return ComposerTaskBuilder.Choice(
                    ComposerTaskBuilder.Receive<NORRIRA.InformationElement.EpsNeighborCellIdentity>(
                           ( ie ) => ( ie.IsInformationElement( NORRIRA.IdentityRepository.InformationElementIdentity.EpsNeighborCellIdentity ) ),
                           OnEpsNeighborCellIdentity ),
                    ComposerTaskBuilder.Receive<NORRIRA.InformationElement.EpsNeighborDownlinkEarfcn>(
                           ( ie ) => ( ie.IsInformationElement( NORRIRA.IdentityRepository.InformationElementIdentity.EpsNeighborDownlinkEarfcn ) ),
                           OnEpsNeighborDownlinkEarfcn ),
                    ComposerTaskBuilder.Receive<NORRIRA.InformationElement.RadioTechnology>(
                          ( ie ) => ( ie.IsInformationElement( NORRIRA.IdentityRepository.InformationElementIdentity.RadioTechnology ) ),
                          OnRadioTechnology ) );
            }
        }

        #endregion

        #region Protected Fields and Properties

        /// <summary>
        /// Set only by OnEpsNeighborCellIdentity. It holds whatever element arrived last with no
        /// context check, so readers must check it themselves.
        /// </summary>
        protected NORRIRA.InformationElement.EpsNeighborCellIdentity LatestEpsNeighborCellIdentity
        {
            get
            {
                return m_LatestEpsNeighborCellIdentity;
            }
            private set
            {
                m_LatestEpsNeighborCellIdentity = value;
            }
        }

        protected NORRIRA.InformationElement.EpsNeighborDownlinkEarfcn LatestEpsNeighborDownlinkEarfcn
        {
            get
            {
                return m_LatestEpsNeighborDownlinkEarfcn;
            }
            private set
            {
                m_LatestEpsNeighborDownlinkEarfcn = value;
            }
        }

        #endregion

        #region Protected Methods

        #region Virtual Methods

        protected virtual void EpsNeighborCellIdentityChanged()
        {
        }

        protected virtual void EpsNeighborDownlinkEarfcnChanged()
        {
        }

        #endregion

        #endregion        

        #region Private Fields

        private NORRIRA.InformationElement.EpsNeighborCellIdentity m_LatestEpsNeighborCellIdentity;
        private NORRIRA.InformationElement.EpsNeighborDownlinkEarfcn m_LatestEpsNeighborDownlinkEarfcn;

        #endregion

        #region Private Methods

        /// <summary>
        /// The property is assigned before the hook is called, so an override of
        /// EpsNeighborCellIdentityChanged already sees the new element.
        /// </summary>
        private void OnEpsNeighborCellIdentity( NORRIRA.InformationElement.EpsNeighborCellIdentity ie )
        {
            LatestEpsNeighborCellIdentity = ie;
            EpsNeighborCellIdentityChanged();
        }

        /// <summary>
        /// The same order applies here: the EARFCN is cached first, then
        /// EpsNeighborDownlinkEarfcnChanged runs and can read it.
        /// </summary>
        private void OnEpsNeighborDownlinkEarfcn( NORRIRA.InformationElement.EpsNeighborDownlinkEarfcn ie )
        {
            LatestEpsNeighborDownlinkEarfcn = ie;
            EpsNeighborDownlinkEarfcnChanged();
        }

        /// <summary>
        /// Only a non-null, in-context element whose value is LteTDD leaves the composed value
        /// alone. Any other value, or an element that is null or out of context, leads to
        /// SetValueOutOfContext.
        /// </summary>
        private void OnRadioTechnology( NORRIRA.InformationElement.RadioTechnology ie )
        {
            if( ie.IsNotNullAndInContext() )
            {
                if( ie.Value != NORRIRA.IdentityRepository.RadioTechnology.LteTDD )
                {
                    SetValueOutOfContext();
                }
                else
                {
                    // Do nothing.
                }
            }
            else
            {
                SetValueOutOfContext();
            }
        }

        #endregion
    }
}
