using System;
using System.Text;
using System.ComponentModel;
using System.Xml.Serialization;

using NORRIRA.DataModel;

using NORRIRA.IdentityRepository;

using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;

using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Messages.Internal;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.Decoder.Messages.Sip;

namespace NORRIRA.Decoder.Messages.OnDeviceMtsi
{
    [Serializable]
    [MessageAttribute( NORRIRA.IdentityRepository.MessageIdentity.OnDeviceMtsiDigitalAudioPlayRequest )]
    [ParentMessageAttribute( new byte[] { (byte)MtsiMessageCode.DigitalAudio, 0x01 }, typeof( OnDeviceMtsiMessage ) )]
    [DisplayName( "Digital Audio Play Request" )] // Must be unique within node.
    [System.CodeDom.Compiler.GeneratedCode( "EMPSL", "2.0 (C#.NET)" )]
    public class OnDeviceDigitalAudioPlayRequest : OnDeviceMtsiMessage
    {

        protected static NORRIRA.DataModel.Message IdentifyMessage( HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context )
        {
            return DecodedMessage.InternalCreateMessage( manager, data, typeof( OnDeviceDigitalAudioPlayRequest ) );
        }

        protected static NORRIRA.DataModel.Message CreateMessage( MessageIdentity identity, Frame data )
        {
            return new OnDeviceDigitalAudioPlayRequest( identity, data );
        }

        protected OnDeviceDigitalAudioPlayRequest( MessageIdentity identity, Frame data )
            : base( identity, data )
        {
        }

        /// <summary>
        /// Gets the injection Type to be played.
        /// </summary>
        [XmlElement( IsNullable = false )]
        public InjectionType InjectionType
        {
            get
            {
                return m_injectionType;
            }

            // Private setter used by serializer.
            internal set
            {
                m_injectionType = value;
            }
        }

        private InjectionType m_injectionType;

        /// <summary>
        /// Gets the Start Time of Digital Audio Play in Ms Resolution.
        /// </summary>
        [XmlElement( IsNullable = false )]
        public UInt32 StartTime
        {
            get
            {
                return m_StartTime;
            }

            // Private setter used by serializer.
            internal set
            {
                m_StartTime = value;
            }
        }
        private UInt32 m_StartTime;

        /// <summary>
        /// Gets the Repeat Counter.
        /// </summary>
        [XmlElement( IsNullable = false )]
        public byte RepeatCounter
        {
            get
            {
                return m_RepeatCounter;
            }

            // Private setter used by serializer.
            internal set
            {
                m_RepeatCounter = value;
            }
        }
        private byte m_RepeatCounter;

        /// <summary>
        /// Gets the Repeat Interval in milliseconds.
        /// </summary>
        [XmlElement( IsNullable = false )]
        public UInt32 RepeatInterval
        {
            get
            {
                return m_RepeatInterval;
            }

            // Private setter used by serializer.
            internal set
            {
                m_RepeatInterval = value;
            }
        }
        private UInt32 m_RepeatInterval;

        /// <summary>
        /// Gets the Voulume Key Code.
        /// </summary>
        [XmlElement( IsNullable = false )]
        public SByte VolumeControl
        {
            get
            {
                return m_VolumeControl;
            }

            // Private setter used by serializer.
            internal set
            {
                m_VolumeControl = value;
            }
        }
        private SByte m_VolumeControl;

        /// <summary>
        /// Gets the Optional Speech Sentence Name Length.
        /// </summary>
        [XmlElement( IsNullable = false )]
        public byte SpeechSentenceNameLength
        {
            get
            {
                return m_SpeechSentenceNameLength;
            }

            // Private setter used by serializer.
            internal set
            {
                m_SpeechSentenceNameLength = value;
            }
        }
        private byte m_SpeechSentenceNameLength;

        /// <summary>
        /// Gets the Optional Speech Sentence Name String. String may contain terminating characters.
        /// </summary>
        [XmlElement( IsNullable = false )]
        public IeAsciiString_NullTerminated OptionalSpeechSentenceName
        {
            get
            {
                return m_OptionalSpeechSentenceName;
            }

            // Private setter used by serializer.
            internal set
            {
                m_OptionalSpeechSentenceName = value;
            }
        }
        private IeAsciiString_NullTerminated m_OptionalSpeechSentenceName;

        protected internal override void DecodeMessage( DataFrame frame, Cursor cursor, DecoderContext context )
        {

            base.DecodeMessage( frame, cursor, context );

            this.InjectionType = (InjectionType)DataBitConverter.ToUInt32BigEndian( frame.Data, cursor, 8 );

            StartTime = DataBitConverter.ToUInt32LittleEndian( frame.Data, cursor );

            RepeatCounter = DataBitConverter.ToByteBigEndian( frame.Data, cursor );

            RepeatInterval = DataBitConverter.ToUInt32LittleEndian( frame.Data, cursor );

            VolumeControl = ( DataBitConverter.ToSByteBigEndian( frame.Data, cursor ) );
            if ( VolumeControl < -9 || VolumeControl > 9 )
            {
                context.AddRangeFaultWarning( "VolumeControl", VolumeControl, "-9 and 9", cursor.BitPosition - 8, cursor.BitPosition - 1 );
            }

            SpeechSentenceNameLength = DataBitConverter.ToByteBigEndian( frame.Data, cursor );
            if ( SpeechSentenceNameLength > 0 )
            {
                IeAsciiString_NullTerminated OptionalSpeechSentenceName_i = new IeAsciiString_NullTerminated();
                OptionalSpeechSentenceName_i.Decode( frame, cursor, context );
                OptionalSpeechSentenceName = OptionalSpeechSentenceName_i;
            }
        }
    }
}
