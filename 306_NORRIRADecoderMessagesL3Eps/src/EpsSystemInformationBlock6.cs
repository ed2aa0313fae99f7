/*
 * Message type for the decoded block shown as System Information Block 6, tied by attributes to
 * its identity and to EpsSystemInformationBlockMessage as parent. CreateMessage converts the frame
 * to an EpsSystemInformationBlock6Frame and hands it to the constructor, which passes it on to the
 * base. Sib6 reads the element back through that frame, while IdentifyMessage leaves construction
 * to DecodedMessage.InternalCreateMessage.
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
    [DisplayName( "System Information Block 6" )]
    [MessageAttribute( (MessageIdentity)14610 )]
    [ParentMessageAttribute( 3, typeof( EpsSystemInformationBlockMessage ) )]
    public partial class EpsSystemInformationBlock6 : EpsSystemInformationBlockMessage
    {
        #region Factory methods

        [SuppressMessage( "Microsoft.Usage", "CA1801", Justification = "Some parameters are not used but the signature must be this way" )]
        protected static Message IdentifyMessage( HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context )
        {
            return DecodedMessage.InternalCreateMessage( manager, data, typeof( EpsSystemInformationBlock6 ) );
        }

        protected static Message CreateMessage( MessageIdentity identity, Frame data )
        {
            // The as-cast passes null to CreateFrame when data is not an ObjectFrame.
            return new EpsSystemInformationBlock6( identity, ObjectFrame.CreateFrame<EpsSystemInformationBlock6Frame>(data as ObjectFrame) );
        }

        #endregion

        #region Constructors

        protected EpsSystemInformationBlock6( MessageIdentity identity, Frame data )
            : base( identity, data )
        {
        }

        #endregion

        #region Public properties

        /// <summary>
        /// A frame of another type makes the as-cast null and makes this getter throw
        /// NullReferenceException.
        /// </summary>
        public IeSystemInformationBlockType6 Sib6{get{return (Frame as EpsSystemInformationBlock6Frame).Sib6;}}

        #endregion





    }
}
