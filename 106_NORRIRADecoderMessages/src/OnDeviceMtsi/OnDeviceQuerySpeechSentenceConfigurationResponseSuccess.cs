using System;
using System.Text;
using System.Xml;
using System.ComponentModel;
using System.Xml.Serialization;
using System.Collections.Generic;
using System.Collections.ObjectModel;

using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;

using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;

using NORRIRA.Decoder.Messages.Internal;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.OnDeviceMtsi
{
    [Serializable]
    [MessageAttribute( NORRIRA.IdentityRepository.MessageIdentity.OnDeviceMtsiQuerySpeechSentenceConfigurationResponseSuccess )]
    [ParentMessageAttribute( new byte[] { (byte)MtsiMessageCode.QuerySpeechSentenceConfiguration, 0x02 }, typeof( OnDeviceMtsiMessage ) )]
    [DisplayName( "Query Speech Sentence Configuration Response Success" )] // Must be unique within node.
    [System.CodeDom.Compiler.GeneratedCode( "EMPSL", "2.0 (C#.NET)" )]
    public class OnDeviceQuerySpeechSentenceConfigurationResponseSuccess : OnDeviceMtsiMessage
    {

        protected static NORRIRA.DataModel.Message IdentifyMessage( HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context )
        {
            return DecodedMessage.InternalCreateMessage( manager, data, typeof( OnDeviceQuerySpeechSentenceConfigurationResponseSuccess ) );
        }

        protected static NORRIRA.DataModel.Message CreateMessage( MessageIdentity identity, Frame data )
        {
            return new OnDeviceQuerySpeechSentenceConfigurationResponseSuccess( identity, data );
        }

        protected OnDeviceQuerySpeechSentenceConfigurationResponseSuccess( MessageIdentity identity, Frame data )
            : base( identity, data )
        {
            this.Description = NORRIRA.Decoder.Messages.Internal.Constants.DIAGNOSTIC_STRING;
        }

        /// <summary>
        /// NumberOfSpeechSentences (8 bits)
        /// </summary>
        [XmlElement( IsNullable = false )]
        public byte NumberOfSpeechSentences
        {
            get
            {
                return m_NumberOfSpeechSentences;
            }

            // Private setter used by serializer.
            internal set
            {
                m_NumberOfSpeechSentences = value;
            }
        }
        private byte m_NumberOfSpeechSentences;

        /// <summary>
        /// NumberOfSpeechSentences should be equal to SpeechSentenceArray.Count        
        /// </summary>
        [XmlElement( IsNullable = false )]
        public ReadOnlyCollection<SpeechSentenceArrayElement> SpeechSentenceArray
        {
            get
            {
                if ( m_speechSentenceArray == null )
                {
                    m_speechSentenceArray = new ReadOnlyCollection<SpeechSentenceArrayElement>( new List<SpeechSentenceArrayElement>() );
                }
                return m_speechSentenceArray;
            }

            // Private setter used by serializer.
            internal set
            {
                m_speechSentenceArray = value;
            }
        }
        ReadOnlyCollection<SpeechSentenceArrayElement> m_speechSentenceArray;

        protected internal override void DecodeMessage( DataFrame frame, Cursor cursor, DecoderContext context )
        {
            base.DecodeMessage( frame, cursor, context );

            NumberOfSpeechSentences = DataBitConverter.ToByteBigEndian( frame.Data, cursor );
            List<SpeechSentenceArrayElement> SpeechSentenceArray_i = new List<SpeechSentenceArrayElement>();
            while ( cursor.BitsLeft > 0 )
            {
                SpeechSentenceArrayElement SpeechSentenceArray_item_i = new SpeechSentenceArrayElement();

                SpeechSentenceArray_item_i.Decode( frame, cursor, context );

                SpeechSentenceArray_i.Add( SpeechSentenceArray_item_i );
            }
            SpeechSentenceArray = new ReadOnlyCollection<SpeechSentenceArrayElement>( SpeechSentenceArray_i );

        }
        #region SpeechSentenceArrayElement

        [Serializable]
        [System.CodeDom.Compiler.GeneratedCode( "EMPSL", "2.0 (C#.NET)" )]
        public class SpeechSentenceArrayElement
        {

            /// <summary>
            /// Gets the Speech Sentence Name Length.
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

            /// <summary>
            /// Gets the Speech Sentence Major Revision
            /// </summary>
            [XmlElement( IsNullable = false )]
            public byte SpeechSentenceMajorRevision
            {
                get
                {
                    return m_SpeechSentenceMajorRevision;
                }

                // Private setter used by serializer.
                internal set
                {
                    m_SpeechSentenceMajorRevision = value;
                }
            }
            private byte m_SpeechSentenceMajorRevision;

            /// <summary>
            /// Gets the Speech Sentence Minor Revision
            /// </summary>
            [XmlElement( IsNullable = false )]
            public byte SpeechSentenceMinorRevision
            {
                get
                {
                    return m_SpeechSentenceMinorRevision;
                }

                // Private setter used by serializer.
                internal set
                {
                    m_SpeechSentenceMinorRevision = value;
                }
            }
            private byte m_SpeechSentenceMinorRevision;

            public void Decode( DataFrame frame, Cursor cursor, DecoderContext context )
            {

                SpeechSentenceNameLength = DataBitConverter.ToByteBigEndian( frame.Data, cursor );
                if ( SpeechSentenceNameLength > 0 )
                {
                    IeAsciiString_NullTerminated OptionalSpeechSentenceName_i = new IeAsciiString_NullTerminated();
                    OptionalSpeechSentenceName_i.Decode( frame, cursor, context );
                    OptionalSpeechSentenceName = OptionalSpeechSentenceName_i;
                }
                SpeechSentenceMajorRevision = DataBitConverter.ToByteBigEndian( frame.Data, cursor );

                SpeechSentenceMinorRevision = DataBitConverter.ToByteBigEndian( frame.Data, cursor );

            }
        }
        #endregion SpeechSentenceArrayElement
    }
}
