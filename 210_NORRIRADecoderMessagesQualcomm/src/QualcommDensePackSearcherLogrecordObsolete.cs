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
    [MessageAttribute(MessageIdentity.QualcommDensePackSearcherLogrecordObsolete)]
    [GeneratedCode( "EMPSL", "2.0 (C#.NET)" )]
    [ParentMessageAttribute(MessageIdentity.QualcommLogrecordMessage, typeof(QualcommLogrecordMessage))]
    [DisplayNameAttribute("Dense Pack Searcher Log Record")]
    public class QualcommDensePackSearcherLogrecordObsolete : QualcommLogrecordMessage
    {
        protected new static Message IdentifyMessage( HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context )
        {
            return DecodedMessage.InternalCreateMessage( manager, data, typeof( QualcommDensePackSearcherLogrecordObsolete ) );
        }
        protected new static Message CreateMessage( MessageIdentity identity, Frame data )
        {
            return new QualcommDensePackSearcherLogrecordObsolete( identity, data );
        }
        
        protected QualcommDensePackSearcherLogrecordObsolete( MessageIdentity identity, Frame data )
            : base( identity, data )
        {
        }
        
        public byte PreGain
        {
            get
            {
                return m_PreGain;
            }
            internal set
            {
                m_PreGain = value;
            }
        }
        
        public byte Integration
        {
            get
            {
                return m_Integration;
            }
            internal set
            {
                m_Integration = value;
            }
        }
        
        public byte NonCoherent
        {
            get
            {
                return m_NonCoherent;
            }
            internal set
            {
                m_NonCoherent = value;
            }
        }

        public ushort PILOT_OFFSET
        {
            get
            {
                return m_PILOT_OFFSET;
            }
            internal set
            {
                m_PILOT_OFFSET = value;
            }
        }
        
        public ushort WINDOW_POSITION
        {
            get
            {
                return m_WINDOW_POSITION;
            }
            internal set
            {
                m_WINDOW_POSITION = value;
            }
        }
        
        public ushort WINDOW_CENTER
        {
            get
            {
                return m_WINDOW_CENTER;
            }
            internal set
            {
                m_WINDOW_CENTER = value;
            }
        }
        
        public ushort PKT_TYP
        {
            get
            {
                return m_PKT_TYP;
            }
            internal set
            {
                m_PKT_TYP = value;
            }
        }
        
        public byte SRCH_SEQ
        {
            get
            {
                return m_SRCH_SEQ;
            }
            internal set
            {
                m_SRCH_SEQ = value;
            }
        }
        
        public byte SRCH_CNT
        {
            get
            {
                return m_SRCH_CNT;
            }
            internal set
            {
                m_SRCH_CNT = value;
            }
        }
        
        public ulong START_TIME
        {
            get
            {
                return m_START_TIME;
            }
            internal set
            {
                m_START_TIME = value;
            }
        }

        public ReadOnlyCollection<searcherArrayElement> searcherArray
        {
            get
            {
                if( m_searcherArray == null )
                    m_searcherArray = new ReadOnlyCollection<searcherArrayElement>( new List<searcherArrayElement>() );
                return m_searcherArray;
            }
            internal set
            {
                m_searcherArray = value;
            }
        }

        
        protected internal override void DecodeMessage( DataFrame frame, Cursor cursor, DecoderContext context )
        {
            base.DecodeMessage( frame, cursor, context );

            PreGain = frame.Data.ToByteBigEndian( cursor );

            Integration = frame.Data.ToByteBigEndian( cursor );
            
            NonCoherent = frame.Data.ToByteBigEndian( cursor );
            
            PILOT_OFFSET = frame.Data.ToUInt16BigEndian( cursor );
            
            WINDOW_POSITION = frame.Data.ToUInt16BigEndian( cursor );
            
            WINDOW_CENTER = frame.Data.ToUInt16BigEndian( cursor );
            
            PKT_TYP = frame.Data.ToUInt16BigEndian( cursor );
            
            cursor.Move( 16 );
            
            SRCH_SEQ = frame.Data.ToByteBigEndian( cursor );
            
            SRCH_CNT = frame.Data.ToByteBigEndian( cursor );
            
            START_TIME = frame.Data.ToUInt64BigEndian( cursor );

            List<searcherArrayElement> tempsearcherArray = new List<searcherArrayElement>( SRCH_CNT > 256 ? 256 : SRCH_CNT );
            for( int i = 0; i < 256 && i < SRCH_CNT; ++i )
            {
                searcherArrayElement element = new searcherArrayElement();
                element.Decode( frame, cursor, context, PreGain, Integration, NonCoherent );
                tempsearcherArray.Add( element );
            }
            searcherArray = new ReadOnlyCollection<searcherArrayElement>( tempsearcherArray );
        }

        [Serializable]
        [GeneratedCode( "EMPSL", "2.0 (C#.NET)" )]
        public class searcherArrayElement
        {
            public ushort PILOT_PN
            {
                get
                {
                    return m_PILOT_PN;
                }
                internal set
                {
                    m_PILOT_PN = value;
                }
            }
            
            public ushort WIN_POS
            {
                get
                {
                    return m_WIN_POS;
                }
                internal set
                {
                    m_WIN_POS = value;
                }
            }

            public ushort INX_1
            {
                get
                {
                    return m_INX_1;
                }
                internal set
                {
                    m_INX_1 = value;
                }
            }

            public ushort INX_2
            {
                get
                {
                    return m_INX_2;
                }
                internal set
                {
                    m_INX_2 = value;
                }
            }
            
            public ushort INX_3
            {
                get
                {
                    return m_INX_3;
                }
                internal set
                {
                    m_INX_3 = value;
                }
            }
            
            public ushort INX_4
            {
                get
                {
                    return m_INX_4;
                }
                internal set
                {
                    m_INX_4 = value;
                }
            }
            
            public IeQualcommPathEnergy PathEnergy1
            {
                get
                {
                    return m_PathEnergy1;
                }
                internal set
                {
                    m_PathEnergy1 = value;
                }
            }
            
            public IeQualcommPathEnergy PathEnergy2
            {
                get
                {
                    return m_PathEnergy2;
                }
                internal set
                {
                    m_PathEnergy2 = value;
                }
            }
            
            public IeQualcommPathEnergy PathEnergy3
            {
                get
                {
                    return m_PathEnergy3;
                }
                internal set
                {
                    m_PathEnergy3 = value;
                }
            }
            
            public IeQualcommPathEnergy PathEnergy4
            {
                get
                {
                    return m_PathEnergy4;
                }
                internal set
                {
                    m_PathEnergy4 = value;
                }
            }

            public ushort TDIFF
            {
                get
                {
                    return m_TDIFF;
                }
                internal set
                {
                    m_TDIFF = value;
                }
            }
            
            public IeQualcommRxAgc RX_AGC
            {
                get
                {
                    return m_RX_AGC;
                }
                internal set
                {
                    m_RX_AGC = value;
                }
            }
            
            public byte WIN_SIZ
            {
                get
                {
                    return m_WIN_SIZ;
                }
                internal set
                {
                    m_WIN_SIZ = value;
                }
            }

            public void Decode( DataFrame frame, Cursor cursor, DecoderContext context, byte PreGain, byte Integration, byte NonCoherent )
            {
                PILOT_PN = frame.Data.ToUInt16BigEndian( cursor );
                
                WIN_POS = frame.Data.ToUInt16BigEndian( cursor );
                
                INX_1 = frame.Data.ToUInt16BigEndian( cursor );
                
                INX_2 = frame.Data.ToUInt16BigEndian( cursor );
                
                INX_3 = frame.Data.ToUInt16BigEndian( cursor );
                
                INX_4 = frame.Data.ToUInt16BigEndian( cursor );

                IeQualcommPathEnergy TempPathEnergy1 = new IeQualcommPathEnergy();
                TempPathEnergy1.Decode( frame, cursor, context, PreGain, Integration, NonCoherent );
                PathEnergy1 = TempPathEnergy1;

                IeQualcommPathEnergy TempPathEnergy2 = new IeQualcommPathEnergy();
                TempPathEnergy2.Decode( frame, cursor, context, PreGain, Integration, NonCoherent );
                PathEnergy2 = TempPathEnergy2;

                IeQualcommPathEnergy TempPathEnergy3 = new IeQualcommPathEnergy();
                TempPathEnergy3.Decode( frame, cursor, context, PreGain, Integration, NonCoherent );
                PathEnergy3 = TempPathEnergy3;

                IeQualcommPathEnergy TempPathEnergy4 = new IeQualcommPathEnergy();
                TempPathEnergy4.Decode( frame, cursor, context, PreGain, Integration, NonCoherent );
                PathEnergy4 = TempPathEnergy4;
                
                TDIFF = frame.Data.ToUInt16BigEndian( cursor );

                IeQualcommRxAgc TempRX_AGC = new IeQualcommRxAgc();
                TempRX_AGC.Decode( frame, cursor, context );
                RX_AGC = TempRX_AGC;
                
                WIN_SIZ = frame.Data.ToByteBigEndian( cursor );
            }

            private ushort m_PILOT_PN;
            private ushort m_WIN_POS;
            private ushort m_INX_1;
            private ushort m_INX_2;
            private ushort m_INX_3;
            private ushort m_INX_4;
            private IeQualcommPathEnergy m_PathEnergy1;
            private IeQualcommPathEnergy m_PathEnergy2;
            private IeQualcommPathEnergy m_PathEnergy3;
            private IeQualcommPathEnergy m_PathEnergy4;
            private ushort m_TDIFF;
            private IeQualcommRxAgc m_RX_AGC;
            private byte m_WIN_SIZ;
            
        }

        private ReadOnlyCollection<searcherArrayElement> m_searcherArray;

        private byte m_PreGain;
        private byte m_Integration;
        private byte m_NonCoherent;
        private ushort m_PILOT_OFFSET;
        private ushort m_WINDOW_POSITION;
        private ushort m_WINDOW_CENTER;
        private ushort m_PKT_TYP;
        private byte m_SRCH_SEQ;
        private byte m_SRCH_CNT;
        private ulong m_START_TIME;
        
}
}
