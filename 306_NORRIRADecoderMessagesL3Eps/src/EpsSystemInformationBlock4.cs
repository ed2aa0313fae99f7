/*
 * Message type for the decoded block shown as System Information Block 4, registered by attributes
 * under its identity with EpsSystemInformationBlockMessage as parent. IdentifyMessage leaves
 * construction to DecodedMessage.InternalCreateMessage. CreateMessage converts the frame to an
 * EpsSystemInformationBlock4Frame before building the message, and Sib4 reads the element from
 * that frame.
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
    [DisplayName( "System Information Block 4" )]
    [MessageAttribute( (MessageIdentity)14608 )]
    [ParentMessageAttribute( 2, typeof( EpsSystemInformationBlockMessage ) )]
    public partial class EpsSystemInformationBlock4 : EpsSystemInformationBlockMessage
    {
        #region Factory methods

        [SuppressMessage( "Microsoft.Usage", "CA1801", Justification = "Some parameters are not used but the signature must be this way" )]
        protected static Message IdentifyMessage( HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context )
        {
            return DecodedMessage.InternalCreateMessage( manager, data, typeof( EpsSystemInformationBlock4 ) );
        }

        protected static Message CreateMessage( MessageIdentity identity, Frame data )
        {
            // The as-cast hands CreateFrame null whenever data is not an ObjectFrame.
            return new EpsSystemInformationBlock4( identity, ObjectFrame.CreateFrame<EpsSystemInformationBlock4Frame>(data as ObjectFrame) );
        }

        #endregion





        #region Public properties

        /// <summary>
        /// Throws NullReferenceException if Frame is not an EpsSystemInformationBlock4Frame.
        /// </summary>
        public IeSystemInformationBlockType4 Sib4{get{return (Frame as EpsSystemInformationBlock4Frame).Sib4;}}

        #endregion







    }
}
