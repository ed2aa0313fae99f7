/*
 * Message type for the decoded block shown as System Information Block 5, tied by attributes to
 * its identity and to EpsSystemInformationBlockMessage as parent. Its two static factories are the
 * framework's way in. IdentifyMessage defers to DecodedMessage.InternalCreateMessage, and
 * CreateMessage builds an EpsSystemInformationBlock5Frame from the incoming frame for the
 * constructor. Sib5 then reads from that frame.
 */
using System;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;

using NORRIRA.Core;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.L3Eps
{
    [Serializable]
    [DisplayName( "System Information Block 5" )]
    [MessageAttribute( (MessageIdentity)14609 )]
    [ParentMessageAttribute( 3, typeof( EpsSystemInformationBlockMessage ) )]
    public partial class EpsSystemInformationBlock5 : EpsSystemInformationBlockMessage
    {
        #region Factory methods

        /// <summary>
        /// Cursor and context are part of the required signature but go unread.
        /// </summary>
        [SuppressMessage( "Microsoft.Usage", "CA1801", Justification = "Some parameters are not used but the signature must be this way" )]
        protected static Message IdentifyMessage( HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context )
        {
            return DecodedMessage.InternalCreateMessage( manager, data, typeof( EpsSystemInformationBlock5 ) );
        }

        protected static Message CreateMessage( MessageIdentity identity, Frame data )
        {
            return new EpsSystemInformationBlock5( identity, ObjectFrame.CreateFrame<EpsSystemInformationBlock5Frame>(data as ObjectFrame) );
        }

        #endregion

        #region Constructors

        protected EpsSystemInformationBlock5( MessageIdentity identity, Frame data )
            : base( identity, data )
        {
        }

        #endregion

        #region Public properties

        /// <summary>
        /// Read anew from the frame on every access; an unexpected frame type yields
        /// NullReferenceException.
        /// </summary>
        public IeSystemInformationBlockType5 Sib5{get{return (Frame as EpsSystemInformationBlock5Frame).Sib5;}}

        #endregion





    }
}
