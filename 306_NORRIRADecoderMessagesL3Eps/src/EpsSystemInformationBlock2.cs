/*
 * Message type for the decoded block shown as System Information Block 2, registered by attributes
 * under its identity with EpsSystemInformationBlockMessage as parent. The framework reaches it
 * through the two static factories. IdentifyMessage defers to DecodedMessage.InternalCreateMessage
 * for this type, and CreateMessage wraps the frame as an EpsSystemInformationBlock2Frame for the
 * constructor.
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
    [DisplayName( "System Information Block 2" )]
    [MessageAttribute( (MessageIdentity)14606 )]
    [ParentMessageAttribute( 0, typeof( EpsSystemInformationBlockMessage ) )]
    public partial class EpsSystemInformationBlock2 : EpsSystemInformationBlockMessage
    {
        #region Factory methods

        [SuppressMessage( "Microsoft.Usage", "CA1801", Justification = "Some parameters are not used but the signature must be this way" )]
        protected static Message IdentifyMessage( HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context )
        {
            return DecodedMessage.InternalCreateMessage( manager, data, typeof( EpsSystemInformationBlock2 ) );
        }

        protected static Message CreateMessage( MessageIdentity identity, Frame data )
        {
            return new EpsSystemInformationBlock2( identity, ObjectFrame.CreateFrame<EpsSystemInformationBlock2Frame>(data as ObjectFrame) );
        }

        #endregion

        #region Constructors

        protected EpsSystemInformationBlock2( MessageIdentity identity, Frame data )
            : base( identity, data )
        {
        }

        #endregion

        #region Public properties

        /// <summary>
        /// Reads through the frame on each call. The as-cast gives null for a frame of another
        /// type, so the member access then throws NullReferenceException.
        /// </summary>
        public IeSystemInformationBlockType2 Sib2{get{return (Frame as EpsSystemInformationBlock2Frame).Sib2;}}

        #endregion





    }
}
