/*
 * Detects EV-DO soft handoffs by watching how the size of the CDMA active set changes. The radio
 * technology and EV-DO revision handlers only keep the latest accepted element of each kind. Each
 * in-context active set update is compared with the previous one. When the size differs, the radio
 * technology is HRPD and the revision is known, the pilot PNs (plus channel numbers for Rev B) are
 * collected, and their count selects a complete, 2-way through 6-way event. The new set is then
 * stored as the basis for the next comparison.
 */
namespace NORRIRA.Refinement.Shared
{
    using System.Collections.Generic;
    using NORRIRA.Business;
    using NORRIRA.Core;
    using NORRIRA.InformationElement;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.Composer;
    using NORRIRA.Refinement.InformationElement;
    using NORRIRA.Refinement.Utility;
    using NORRIRA.Refinement.Utility.Event.Handoff;
    using NORRIRA.Decoder.Messages.L3Eps;
    using NORRIRA.Decoder.Messages.L3;
    using NORRIRA.Decoder.Messages.Internal;
    using NORRIRA.Domain.Refinement;
    using InformationElement = NORRIRA.Domain.Refinement.InformationElement;
    using RadioTechnology = NORRIRA.InformationElement.RadioTechnology;
    /// <summary>
    /// Interpretation of input data elements, into soft-handoff detection and characterization.
    /// </summary>
    [ComposerProducerIdentity( ProducerIdentity.Unlicensed )]
    [ComposerDependency( InformationElementIdentity.RadioTechnology )]
    [ComposerDependency( InformationElementIdentity.EvdoRevision )]
    [ComposerDependency( InformationElementIdentity.InternalCdmaActiveSetChannelPilotPn )]
    public sealed class SoftHandoffComposer : NORRIRA.InformationElement.SoftHandoffComposer
    {
        #region Implementation of ComposerBase

        /// <summary>
        /// Each Receive filters by element identity and routes the element to its handler below.
        /// </summary>
        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice
                (
                    ComposerTaskBuilder.Receive<RadioTechnology>( ie => ie.IsInformationElement( InformationElementIdentity.RadioTechnology ), OnRadioTechnology ),
                    ComposerTaskBuilder.Receive<InternalCdmaActiveSetChannelPilotPn>( ie => ie.IsInformationElement( InformationElementIdentity.InternalCdmaActiveSetChannelPilotPn ), OnInternalCdmaActiveSetChannelPilotPn ),
                    ComposerTaskBuilder.Receive<EvdoRevision>( ie => ie.IsInformationElement( InformationElementIdentity.EvdoRevision ), OnEvdoRevision )
                );
        }

        #endregion

        #region Implementation of BaseComposer

        protected override Domain.Refinement.IComposer OnCreateDefault()
        {
            return new SoftHandoffComposer();
        }

        #endregion

        #region Properties

        /// <summary>
        /// Gets and sets the latest handoff radio technology.
        /// </summary>
        public RadioTechnology LatestRadioTechnology { get; private set; }
        /// <summary>
        /// Each of these stays null until a first element passes its handler's check, and is
        /// replaced only by later elements that also pass.
        /// </summary>
        public InternalCdmaActiveSetChannelPilotPn LatestInternalCdmaActiveSetChannelPilotPn { get; private set; }
        public EvdoRevision LatestEvdoRevision { get; private set; }


        #endregion

        #region Handlers

        void OnRadioTechnology( RadioTechnology ie )
        {
            // Radio technology is checked for validity, while the other two handlers check for
            // context.
            if ( !InformationElement.IsNotNullAndIsValid( ie ) ) return;

            LatestRadioTechnology = ie;
        }

        void OnInternalCdmaActiveSetChannelPilotPn( InternalCdmaActiveSetChannelPilotPn ie )
        {
            if ( !InformationElement.IsNotNullAndInContext( ie ) ) return;

            // Events fire only when the size differs from the previously stored set; the first
            // set, and same-size updates even with different pilots, are just stored.
            if ( LatestInternalCdmaActiveSetChannelPilotPn != null
                && LatestInternalCdmaActiveSetChannelPilotPn.Value.Count != ie.Value.Count )
            {
                List<short> id = new List<short>();
                List<CdmaChannelNumber> cn = new List<CdmaChannelNumber>();

                // If no revision is in context, both lists stay empty, id.Count is 0, and the
                // switch emits nothing.
                if ( InformationElement.IsNotNullAndInContext( LatestEvdoRevision ) )
                {
                    // For Rev B, cn and id are filled in the same order, so each channel number
                    // lines up with its PN.
                    if ( LatestEvdoRevision.Value == EvdoRevisionValue.RevisionB )
                    {
                        foreach ( CdmaChannelPilotPn c in ie.Value )
                        {
                            cn.Add( c.ChannelNumber );
                            // A missing PN becomes short.MinValue, so the count still matches the
                            // active set size.
                            id.Add( c.PilotPn.Value ?? short.MinValue );
                        }
                    }
                    else
                    {
                        // For other revisions only PNs are collected, and cn is passed on as an
                        // empty list.
                        foreach ( CdmaChannelPilotPn ieValue in ie.Value )
                        {
                            id.Add( ieValue.PilotPn.Value ?? short.MinValue );
                        }
                    }
                }

                // Events are emitted only when the latest valid radio technology is in context and
                // is HRPD.
                if ( InformationElement.IsNotNullAndInContext( LatestRadioTechnology )
                    && LatestRadioTechnology.Value == NORRIRA.IdentityRepository.RadioTechnology.HighRateIpPacketData )
                {
                    // Example: previous set 2 entries, new set 3 entries, Rev A, HRPD gives id
                    // with 3 PNs and an empty cn, which creates a 3-way event. A count of 1
                    // reports the handoff as complete, and counts of 0 or above 6 emit nothing.
                    switch ( id.Count )
                    {
                        case 1:
                            CreateSoftHandoffComplete( ie.UtcTime, new EvdoHandoffInformation( cn, id ) );
                            break;
                        case 2:
                            CreateSoftHandoff2Way( ie.UtcTime, new EvdoHandoffInformation( cn, id ) );
                            break;
                        case 3:
                            CreateSoftHandoff3Way( ie.UtcTime, new EvdoHandoffInformation( cn, id ) );
                            break;
                        case 4:
                            CreateSoftHandoff4Way( ie.UtcTime, new EvdoHandoffInformation( cn, id ) );
                            break;
                        case 5:
                            CreateSoftHandoff5Way( ie.UtcTime, new EvdoHandoffInformation( cn, id ) );
                            break;
                        case 6:
                            CreateSoftHandoff6Way( ie.UtcTime, new EvdoHandoffInformation( cn, id ) );
                            break;
                    }
                }
            }

            // Stored whether or not an event was emitted, so the next update is compared against
            // this set.
            LatestInternalCdmaActiveSetChannelPilotPn = ie;
        }

        void OnEvdoRevision( EvdoRevision ie )
        {
            // Out-of-context revisions are dropped, so the last in-context revision stays in
            // effect.
            if ( !InformationElement.IsNotNullAndInContext( ie ) ) return;

            LatestEvdoRevision = ie;
        }

        #endregion

    }
}
