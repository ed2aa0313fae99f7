using System;

using System.Collections.Generic;
using System.ComponentModel;
using System.Collections.ObjectModel;

using System.CodeDom.Compiler;

using NORRIRA.IdentityRepository;

using NORRIRA.DataModel;


using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;


namespace NORRIRA.Decoder.Messages.Qualcomm
{
    [Serializable]
    [MessageAttribute(MessageIdentity.Qualcomm1xEvdoReceiveAtList)]
    [GeneratedCode( "EMPSL", "2.0 (C#.NET)" )]
    // Mended: the parent value is the log code (it stood under the identity QualcommCdmaLogrecordMessage, shared with two
    // other records); 0x1087 is the EV-DO receive ATI list record (029's LogDictionary).
    [ParentMessageAttribute(0x1087, typeof(QualcommCdmaLogrecordMessage))]
    [DisplayNameAttribute("EV-DO Receive AT List")]
    public class Qualcomm1xEvdoReceiveAtList : QualcommCdmaLogrecordMessage
    {
        protected new static Message IdentifyMessage( HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context )
        {
            return DecodedMessage.InternalCreateMessage( manager, data, typeof( Qualcomm1xEvdoReceiveAtList ) );
        }
        protected new static Message CreateMessage( MessageIdentity identity, Frame data )
        {
            return new Qualcomm1xEvdoReceiveAtList( identity, data );
        }

        protected Qualcomm1xEvdoReceiveAtList( MessageIdentity identity, Frame data )
            : base( identity, data )
        {
        }

        public byte NumRecords
        {
            get
            {
                return m_numRecords;
            }
            internal set
            {
                m_numRecords = value;
            }
        }

        public ReadOnlyCollection<uint> UATIs
        {
            get
            {
                if( m_uATIs == null )
                {
                    m_uATIs = new ReadOnlyCollection<uint>( new List<uint>() );
                }
                return m_uATIs;
            }
            internal set
            {
                m_uATIs = value;
            }
        }

        protected internal override void DecodeMessage( DataFrame frame, Cursor cursor, DecoderContext context )
        {
            base.DecodeMessage( frame, cursor, context );
            NumRecords = frame.Data.ToByteBigEndian( cursor );
            int listSize = NumRecords <= 256 ? NumRecords : 256;
            List<uint> uatiList = new List<uint>( listSize );
            for (int i = 0; i < 256 && i < NumRecords; i++)
            {
                uatiList.Add( frame.Data.ToUInt32LittleEndian( cursor ) );
            }
            UATIs = new ReadOnlyCollection<uint>( uatiList );
        }

        private ReadOnlyCollection<uint> m_uATIs;
        private byte m_numRecords;
    }
}
