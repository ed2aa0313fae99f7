/*
 * Holds the state that derived EVDO candidate set drop timer composers need, and ends the composed
 * value's context when EVDO no longer applies. BaseComposerTask sends equipment disconnect, radio
 * technology and internal CDMA candidate set channel pilot PN elements to private handlers. Each
 * of these calls CreateOutOfContext at the element's UTC time: a disconnect, a valid technology
 * other than EVDO, or a candidate set element that fails the not-null-and-in-context check. The
 * latest radio technology and candidate set are cached, and FindPilotSetByChannelNumberPilotPn
 * searches the cached set.
 */
using System;
using System.Linq;

using NORRIRA.Decoder.Messages.Cdma;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Utility;
using NORRIRA.InformationElement;

namespace NORRIRA.Refinement.Shared
{
    #region Using Directives

    using RadioTechnologyIE = NORRIRA.InformationElement.RadioTechnology;

    #endregion

    [ComposerDependency( NORRIRA.IdentityRepository.InformationElementIdentity.InternalCdmaCandidateSetChannelPilotPn )]
    [ComposerDependency( NORRIRA.IdentityRepository.InformationElementIdentity.RadioTechnology )]
    [ComposerDependency( NORRIRA.IdentityRepository.InformationElementIdentity.EquipmentDisconnect )]
    public abstract class EvdoCandidateSetDropTimerActiveComposer : NORRIRA.InformationElement.EvdoCandidateSetDropTimerActiveComposer
    {
        #region ComposerTask

        /// <summary>
        /// Filters each receive step by identity as well as by type. The three identities match the
        /// class's ComposerDependency attributes.
        /// </summary>
        protected IComposerTask BaseComposerTask
        {
            get
            {
                return ComposerTaskBuilder.Choice(
                    ComposerTaskBuilder.Receive<NORRIRA.InformationElement.EquipmentDisconnect>(
                         ( NORRIRA.DataModel.IIdentifiable ie ) => ( ie.IsInformationElement( NORRIRA.IdentityRepository.InformationElementIdentity.EquipmentDisconnect ) ),
                         OnEquipmentDisconnect ),
                    ComposerTaskBuilder.Receive<RadioTechnologyIE> (
                         ( NORRIRA.DataModel.IIdentifiable ie ) => ( ie.IsInformationElement( NORRIRA.IdentityRepository.InformationElementIdentity.RadioTechnology ) ),
                         OnRadioTechnology ),
                    ComposerTaskBuilder.Receive<InternalCdmaCandidateSetChannelPilotPn> (
                         ( NORRIRA.DataModel.IIdentifiable ie ) => ( ie.IsInformationElement( NORRIRA.IdentityRepository.InformationElementIdentity.InternalCdmaCandidateSetChannelPilotPn ) ),
                         OnInternalCdmaCandidateSetChannelPilotPn ) );
            }
        }

        #endregion

        #region Protected Fields and Properties

        protected NORRIRA.InformationElement.InternalCdmaCandidateSetChannelPilotPn LatestInternalCdmaCandidateSetChannelPilotPn
        {
            get
            {
                return m_LatestInternalCdmaCandidateSetChannelPilotPn;
            }
            private set
            {
                m_LatestInternalCdmaCandidateSetChannelPilotPn = value;
            }
        }

        private NORRIRA.InformationElement.InternalCdmaCandidateSetChannelPilotPn m_LatestInternalCdmaCandidateSetChannelPilotPn;

        /// <summary>
        /// Stored for every radio technology element, invalid ones included, after any
        /// out-of-context step has run.
        /// </summary>
        protected NORRIRA.InformationElement.RadioTechnology LatestRadioTechnology
        {
            get
            {
                return m_LatestRadioTechnology;
            }
            private set
            {
                m_LatestRadioTechnology = value;
            }
        }

        private RadioTechnologyIE m_LatestRadioTechnology;

        #endregion

        #region Protected Methods

        // The format of the comment that has been generated for method 'FindPilotSetByChannelNumberPilotPn' is:
        // The method retrieves and returns the 0-based index of the channel pilot PN ordered pair containing the
        // specified channel pilot PN ordered pair from the latest non-null and in-context internal CDMA candidate
        // set pilot PN list information element, otherwise returns minus one (-1).
        protected int FindPilotSetByChannelNumberPilotPn( NORRIRA.Refinement.Utility.CdmaChannelPilotPn channelPilotPn )
        {
            // Minus one is kept when no usable candidate set is cached. Callers therefore cannot
            // tell a missing set apart from a pair that is absent.
            int index = -1;

            if( LatestInternalCdmaCandidateSetChannelPilotPn.IsNotNullAndInContext() )
            {
                // Relies on the list's equality lookup. For example, if the cached set holds two
                // pairs and the second equals channelPilotPn, the result is 1.
                index = LatestInternalCdmaCandidateSetChannelPilotPn.Value.IndexOf( channelPilotPn );
            }

            return index;
        }

        #endregion

        #region Private Methods

        private void OnEquipmentDisconnect( NORRIRA.InformationElement.EquipmentDisconnect ie )
        {
            CreateOutOfContext( ie.UtcTime );
        }

        private void OnRadioTechnology( NORRIRA.InformationElement.RadioTechnology ie )
        {
            // Uses a validity check rather than an in-context check. A null or invalid element
            // ends nothing, and an EVDO value leaves the context open.
            if( ie.IsNotNullAndIsValid() && ( ie.Value != NORRIRA.IdentityRepository.RadioTechnology.Evdo ) )
            {
                CreateOutOfContext( ie.UtcTime );
            }

            LatestRadioTechnology = ie;
        }

        private void OnInternalCdmaCandidateSetChannelPilotPn( NORRIRA.InformationElement.InternalCdmaCandidateSetChannelPilotPn ie )
        {
            if( ie.IsNotNullAndInContext() )
            {
                // An in-context set replaces the cache and returns early, which skips
                // CreateOutOfContext.
                LatestInternalCdmaCandidateSetChannelPilotPn = ie;
                return;
            }

            // Otherwise the context ends at the element's time, and the element is still cached.
            // FindPilotSetByChannelNumberPilotPn then returns -1 until an in-context set arrives.
            CreateOutOfContext( ie.UtcTime );
            LatestInternalCdmaCandidateSetChannelPilotPn = ie;
        }

        #endregion
    }
}
