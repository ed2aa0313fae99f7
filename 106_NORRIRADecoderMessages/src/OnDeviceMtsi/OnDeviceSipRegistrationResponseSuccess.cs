using System;
using System.Text;
using System.ComponentModel;
using System.Xml.Serialization;

using NORRIRA.DataModel;

using NORRIRA.IdentityRepository;

using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;

using NORRIRA.Decoder.Messages.Internal;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.OnDeviceMtsi
{
    [Serializable]
    [MessageAttribute( NORRIRA.IdentityRepository.MessageIdentity.OnDeviceMtsiSipRegistrationResponseSuccess )]
    [ParentMessageAttribute( new byte[] { (byte)MtsiMessageCode.SipRegistration, 0x02 }, typeof( OnDeviceMtsiMessage ) )]
    [DisplayName( "SIP Registration Response Success" )] // Must be unique within node.
    [System.CodeDom.Compiler.GeneratedCode( "EMPSL", "2.0 (C#.NET)" )]
    public class OnDeviceSipRegistrationResponseSuccess : OnDeviceMtsiMessage
    {

        protected static NORRIRA.DataModel.Message IdentifyMessage( HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context )
        {
            return DecodedMessage.InternalCreateMessage( manager, data, typeof( OnDeviceSipRegistrationResponseSuccess ) );
        }

        protected static NORRIRA.DataModel.Message CreateMessage( MessageIdentity identity, Frame data )
        {
            return new OnDeviceSipRegistrationResponseSuccess( identity, data );
        }

        protected OnDeviceSipRegistrationResponseSuccess( MessageIdentity identity, Frame data )
            : base( identity, data )
        {
            this.Description = NORRIRA.Decoder.Messages.Internal.Constants.DIAGNOSTIC_STRING;
        }

        /// <summary>
        /// Gets the Sip Registration Response Error Cause
        /// </summary>
        [XmlElement( IsNullable = false )]
        public MtsiSipRegistrationResponseErrorCause ErrorCause
        {
            get
            {
                return m_ErrorCause;
            }

            // Private setter used by serializer.
            internal set
            {
                m_ErrorCause = value;
            }
        }
        private MtsiSipRegistrationResponseErrorCause m_ErrorCause;

        protected internal override void DecodeMessage( DataFrame frame, Cursor cursor, DecoderContext context )
        {
            base.DecodeMessage( frame, cursor, context );
            int ipErrorCause = 0;
            switch ( ipErrorCause = (int)DataBitConverter.ToUInt32BigEndian( frame.Data, cursor, 8 ) )
            {
                case (int)MtsiSipRegistrationResponseErrorCause.Undefined:
                    break;
                default:
                    {
                        break;
                    }
            }


            this.ErrorCause = (MtsiSipRegistrationResponseErrorCause)ipErrorCause;
        }

    }
}
