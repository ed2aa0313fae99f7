using System;
using System.Text;
using System.ComponentModel;
using System.Xml.Serialization;

using NORRIRA.DataModel;

using NORRIRA.IdentityRepository;

using NORRIRA.Decoder.Framework;

using NORRIRA.Decoder.Framework.MessageIdentification;

namespace NORRIRA.Decoder.Messages.OnDeviceMtsi
{
    [Serializable]
    [MessageAttribute( NORRIRA.IdentityRepository.MessageIdentity.OnDeviceMtsiSpeechSentenceConfigurationResponseSuccess )]
    [ParentMessageAttribute( new byte[] { (byte)MtsiMessageCode.SpeechSentenceConfiguration, 0x02 }, typeof( OnDeviceMtsiMessage ) )]
    [DisplayName( "Speech Sentence Configuration Response Success" )] // Must be unique within node.
    [System.CodeDom.Compiler.GeneratedCode( "EMPSL", "2.0 (C#.NET)" )]
    public class OnDeviceSpeechSentenceConfigurationResponseSuccess : OnDeviceMtsiMessage
    {

        protected static NORRIRA.DataModel.Message IdentifyMessage( HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context )
        {
            return DecodedMessage.InternalCreateMessage( manager, data, typeof( OnDeviceSpeechSentenceConfigurationResponseSuccess ) );
        }

        protected static NORRIRA.DataModel.Message CreateMessage( MessageIdentity identity, Frame data )
        {
            return new OnDeviceSpeechSentenceConfigurationResponseSuccess( identity, data );
        }

        protected OnDeviceSpeechSentenceConfigurationResponseSuccess( MessageIdentity identity, Frame data )
            : base( identity, data )
        {
            this.Description = NORRIRA.Decoder.Messages.Internal.Constants.DIAGNOSTIC_STRING;
        }

        /// <summary>
        /// Gets the Speech Sentence Configuration Response Error Cause
        /// </summary>
        [XmlElement( IsNullable = false )]
        public MtsiSpeechSentenceConfigurationResponseErrorCause ErrorCause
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
        private MtsiSpeechSentenceConfigurationResponseErrorCause m_ErrorCause;

        protected internal override void DecodeMessage( DataFrame frame, Cursor cursor, DecoderContext context )
        {

            base.DecodeMessage( frame, cursor, context );

            int ipErrorCause = 0;
            switch ( ipErrorCause = (int)DataBitConverter.ToUInt32BigEndian( frame.Data, cursor, 8 ) )
            {
                case (int)MtsiSpeechSentenceConfigurationResponseErrorCause.Undefined:
                    break;
                default:
                    {
                        break;
                    }
            }

            this.ErrorCause = (MtsiSpeechSentenceConfigurationResponseErrorCause)ipErrorCause;
        }

    }
}
