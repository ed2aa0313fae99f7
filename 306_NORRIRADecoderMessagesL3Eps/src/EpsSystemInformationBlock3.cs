/*
 * Message type for the decoded block shown as System Information Block 3, tied by attributes to
 * its identity and to EpsSystemInformationBlockMessage as parent. Construction runs through
 * CreateMessage, which converts the incoming frame to an EpsSystemInformationBlock3Frame. Sib3
 * later reads the element from that same frame rather than from a copy held by the message.
 */
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;

using NORRIRA.Core;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;
using NORRIRA.Decoder.Framework;
using System;

namespace NORRIRA.Decoder.Messages.L3Eps
{
    [Serializable]
    [DisplayName( "System Information Block 3" )]
    [MessageAttribute( (MessageIdentity)14607 )]
    [ParentMessageAttribute( 1, typeof( EpsSystemInformationBlockMessage ) )]
    public partial class EpsSystemInformationBlock3 : EpsSystemInformationBlockMessage
    {
        #region Factory methods

        /// <summary>
        /// The signature is fixed for the framework; only manager and data are passed on.
        /// </summary>
        [SuppressMessage( "Microsoft.Usage", "CA1801", Justification = "Some parameters are not used but the signature must be this way" )]
        protected static Message IdentifyMessage( HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context )
        {
            return DecodedMessage.InternalCreateMessage( manager, data, typeof( EpsSystemInformationBlock3 ) );
        }

        protected static Message CreateMessage( MessageIdentity identity, Frame data )
        {
            return new EpsSystemInformationBlock3( identity, ObjectFrame.CreateFrame<EpsSystemInformationBlock3Frame>(data as ObjectFrame) );
        }

        #endregion

        #region Constructors

        protected EpsSystemInformationBlock3( MessageIdentity identity, Frame data )
            : base( identity, data )
        {
        }

        #endregion

        #region Public properties

        /// <summary>
        /// Uses an as-cast, so a frame of another type ends in NullReferenceException rather than
        /// InvalidCastException.
        /// </summary>
        public IeSystemInformationBlockType3 Sib3{get{return (Frame as EpsSystemInformationBlock3Frame).Sib3;}}

        #endregion





    }
}
