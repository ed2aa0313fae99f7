/*
 * Message type for the decoded block shown as System Information Block 16, bound by attributes to
 * its message identity and to EpsSystemInformationBlockMessage as parent. IdentifyMessage lets
 * DecodedMessage.InternalCreateMessage build the message for this type. CreateMessage turns the
 * incoming frame into an EpsSystemInformationBlock16Frame and passes it to the constructor, and
 * Sib16 reads the element back out of that frame.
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
    [DisplayName( "System Information Block 16" )]
    [MessageAttribute( (MessageIdentity)14620 )]
    [ParentMessageAttribute( 3, typeof( EpsSystemInformationBlockMessage ) )]
    [SuppressMessage( "NORRIRA.StyleCopRules.RegionRule", "TS1003:RegionOrder", Justification = "Reviewed. Suppression is OK here." )]
    public partial class EpsSystemInformationBlock16 : EpsSystemInformationBlockMessage
    {
        #region Factory methods

        /// <summary>
        /// Only manager and data are used; cursor and context go unread.
        /// </summary>
        [SuppressMessage( "Microsoft.Usage", "CA1801", Justification = "Some parameters are not used but the signature must be this way" )]
        protected static Message IdentifyMessage( HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context )
        {
            return DecodedMessage.InternalCreateMessage( manager, data, typeof( EpsSystemInformationBlock16 ) );
        }

        protected static Message CreateMessage( MessageIdentity identity, Frame data )
        {
            return new EpsSystemInformationBlock16( identity, ObjectFrame.CreateFrame<EpsSystemInformationBlock16Frame>(data as ObjectFrame) );
        }

        #endregion

        #region Constructors

        protected EpsSystemInformationBlock16( MessageIdentity identity, Frame data )
            : base( identity, data )
        {
        }

        #endregion

        #region Public properties

        public IeSystemInformationBlockType16_r11 Sib16
        {
            get
            {
                // This is a direct cast, so a Frame of any other type throws InvalidCastException
                // here rather than yielding null.
                EpsSystemInformationBlock16Frame frame = (EpsSystemInformationBlock16Frame)this.Frame;
                return frame.Sib16;
            }
        }

        #endregion







    }
}
