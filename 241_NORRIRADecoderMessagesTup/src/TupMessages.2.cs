using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.Tup
{
    /// <summary>
    /// 32866=0x8062
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [Serializable()]
    [Message(NORRIRA.IdentityRepository.MessageIdentity.TUP_DataProtocolReportRlcUl_32866)]
    [ParentMessage(354, typeof(TupMessage))]
    [DisplayName("Data Protocol Report RLC UL")]
    public class TupDataProtocolReportRlcUl : TupMessage
    {
        #region Information Elements
        private IeTupDataProtocolReport m_data;
        #endregion 

        protected static NORRIRA.DataModel.Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(TupDataProtocolReportRlcUl));
        }

        protected static NORRIRA.DataModel.Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new TupDataProtocolReportRlcUl(identity, data);
        }


        protected TupDataProtocolReportRlcUl(NORRIRA.IdentityRepository.MessageIdentity identity, Frame data):
            base(identity, data)
        {
        }

        /// <summary>
        /// CharacterMapping: HEX
        /// </summary>
        public IeTupDataProtocolReport data
        {
            get { return m_data; }
            internal set
            {
                m_data = value;
            }
        }
	
        /// <summary>
        /// Decode message information elements from Frame
        /// </summary>
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
			
            // Information Element	data: 
            IeTupDataProtocolReport _data = new IeTupDataProtocolReport();
            _data.Decode(frame, cursor, context);
            data = _data;
        }
    };

    /// <summary>
    /// 32867=0x8063
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [Serializable()]
    [Message(NORRIRA.IdentityRepository.MessageIdentity.TUP_DataProtocolReportRlcDl_32867)]
    [ParentMessage(355, typeof(TupMessage))]
    [DisplayName("Data Protocol Report RLC DL")]
    public class TupDataProtocolReportRlcDl : TupMessage
    {
        #region Information Elements
        private IeTupDataProtocolReport m_data;
        #endregion 

        protected static NORRIRA.DataModel.Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(TupDataProtocolReportRlcDl));
        }

        protected static NORRIRA.DataModel.Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new TupDataProtocolReportRlcDl(identity, data);
        }


        protected TupDataProtocolReportRlcDl(NORRIRA.IdentityRepository.MessageIdentity identity, Frame data):
            base(identity, data)
        {
        }

        /// <summary>
        /// CharacterMapping: HEX
        /// </summary>
        public IeTupDataProtocolReport data
        {
            get { return m_data; }
            internal set
            {
                m_data = value;
            }
        }
	
        /// <summary>
        /// Decode message information elements from Frame
        /// </summary>
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
			
            // Information Element	data: 
            IeTupDataProtocolReport _data = new IeTupDataProtocolReport();
            _data.Decode(frame, cursor, context);
            data = _data;
        }
    };

    /// <summary>
    /// 32828=0x803C
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [Serializable()]
    [Message(NORRIRA.IdentityRepository.MessageIdentity.TUP_DataProtocolReportRlpUl_32828)]
    [MessagePath("Debug;Sony Calvalin;TUP")]
    [ParentMessage(316, typeof(TupMessage))]
    [DisplayName("Data Protocol Report RLP UL")]
    public class TupDataProtocolReportRlpUl : TupMessage
    {
        #region Information Elements
        private IeTupDataProtocolReport m_data;
        #endregion 

        protected static NORRIRA.DataModel.Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(TupDataProtocolReportRlpUl));
        }

        protected static NORRIRA.DataModel.Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new TupDataProtocolReportRlpUl(identity, data);
        }


        protected TupDataProtocolReportRlpUl(NORRIRA.IdentityRepository.MessageIdentity identity, Frame data):
            base(identity, data)
        {
        }
		    
        /// <summary>
        /// Indicates whether the message should be treated as Internal
        /// </summary>
        public override bool Internal
        {
            get { return true; }
        }
		    
        /// <summary>
        /// CharacterMapping: HEX
        /// </summary>
        public IeTupDataProtocolReport data
        {
            get { return m_data; }
            internal set
            {
                m_data = value;
            }
        }
	
        /// <summary>
        /// Decode message information elements from Frame
        /// </summary>
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
			
            // Information Element	data: 
            IeTupDataProtocolReport _data = new IeTupDataProtocolReport();
            _data.Decode(frame, cursor, context);
            data = _data;
        }
    };

    /// <summary>
    /// 32839=0x8047
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [Serializable()]
    [Message(NORRIRA.IdentityRepository.MessageIdentity.TUP_RRStateReport_32839)]
    [ParentMessage(327, typeof(TupMessage))]
    [DisplayName("RR State Report")]
    public class TupRRStateReport : TupMessage
    {
        #region Information Elements
        private byte m_IEI;
        private byte m_IELength;
        private byte m_state;
        #endregion 

        protected static NORRIRA.DataModel.Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(TupRRStateReport));
        }

        protected static NORRIRA.DataModel.Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new TupRRStateReport(identity, data);
        }


        protected TupRRStateReport(NORRIRA.IdentityRepository.MessageIdentity identity, Frame data):
            base(identity, data)
        {
        }

        /// <summary>
        /// IEI (always 0F). Always 0F. Used for layer 3 header for the case that IELength = 0
        /// CharacterMapping: HEX
        /// </summary>
        public byte IEI
        {
            get { return m_IEI; }
            internal set
            {
                m_IEI = value;
            }
        }
		
        /// <summary>
        /// IELength (always 02). Always 02. Used for layer 3 header for the case that IELength = 0 or 1
        /// CharacterMapping: HEX
        /// </summary>
        public byte IELength
        {
            get { return m_IELength; }
            internal set
            {
                m_IELength = value;
            }
        }
		
        /// <summary>
        /// state
        /// IEType: NumericEnum
        /// 1 = "cell selection","2 = "cell re-selection","3 = "other cause"
        /// CharacterMapping: HEX
        /// </summary>
        public byte state
        {
            get { return m_state; }
            internal set
            {
                m_state = value;
            }
        }
	
        /// <summary>
        /// Decode message information elements from Frame
        /// </summary>
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
			
            // Information Element	IEI: 
            IEI = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			
            // Information Element	IELength: 
            IELength = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			
            // Information Element	state: 
            state = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
        }
    };

    /// <summary>
    /// 33024=0x8100
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [Serializable()]
    [Message(NORRIRA.IdentityRepository.MessageIdentity.TUP_BurstSampleReport_33024)]
    [MessagePath("Debug;Sony Calvalin;TUP")]
    [ParentMessage(515, typeof(TupMessage))]
    [DisplayName("Burst Sample Report")]
    public class TupBurstSampleReport : TupMessage
    {
        #region Information Elements
        private byte m_IEI;
        private IeTupLength1_3 m_length;
        private IeTupFrameNumber m_startFrameNumber;
        private byte m_startTimeslot;
        private IeTupChannelNumber m_channelNumber;
        private ReadOnlyCollection<burstDataElement> m_burstData;
        #endregion 

        protected static NORRIRA.DataModel.Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(TupBurstSampleReport));
        }

        protected static NORRIRA.DataModel.Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new TupBurstSampleReport(identity, data);
        }


        protected TupBurstSampleReport(NORRIRA.IdentityRepository.MessageIdentity identity, Frame data):
            base(identity, data)
        {
        }
		    
        /// <summary>
        /// Indicates whether the message should be treated as Internal
        /// </summary>
        public override bool Internal
        {
            get { return true; }
        }
		    
        /// <summary>
        /// IEI
        /// CharacterMapping: HEX
        /// </summary>
        public byte IEI
        {
            get { return m_IEI; }
            internal set
            {
                m_IEI = value;
            }
        }
		
        /// <summary>
        /// length
        /// CharacterMapping: HEX
        /// </summary>
        public IeTupLength1_3 length
        {
            get { return m_length; }
            internal set
            {
                m_length = value;
            }
        }
		
        /// <summary>
        /// startFrameNumber
        /// CharacterMapping: HEX
        /// </summary>
        public IeTupFrameNumber startFrameNumber
        {
            get { return m_startFrameNumber; }
            internal set
            {
                m_startFrameNumber = value;
            }
        }
		
        /// <summary>
        /// startTimeslot
        /// CharacterMapping: HEX
        /// </summary>
        public byte startTimeslot
        {
            get { return m_startTimeslot; }
            internal set
            {
                m_startTimeslot = value;
            }
        }
		
        /// <summary>
        /// channelNumber
        /// CharacterMapping: HEX
        /// </summary>
        public IeTupChannelNumber channelNumber
        {
            get { return m_channelNumber; }
            internal set
            {
                m_channelNumber = value;
            }
        }
		
        /// <summary>
        /// burstData
        /// CharacterMapping: HEX
        /// </summary>
        public ReadOnlyCollection<burstDataElement> burstData
        {
            get { if (m_burstData == null) m_burstData = new ReadOnlyCollection<burstDataElement>(new List<burstDataElement>()); return m_burstData; }
            internal set
            {
                m_burstData = value;
            }
        }
	
        /// <summary>
        /// Decode message information elements from Frame
        /// </summary>
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
			
            // Information Element	IEI: 
            IEI = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			
            // Information Element	length: 
            IeTupLength1_3 _length = new IeTupLength1_3();
            _length.Decode(frame, cursor, context);
            length = _length;
			
            // Information Element	startFrameNumber: 
            IeTupFrameNumber _startFrameNumber = new IeTupFrameNumber();
            _startFrameNumber.Decode(frame, cursor, context);
            startFrameNumber = _startFrameNumber;
			
            // Information Element	startTimeslot: 
            startTimeslot = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			
            // Information Element	channelNumber: 
            IeTupChannelNumber _channelNumber = new IeTupChannelNumber();
            _channelNumber.Decode(frame, cursor, context);
            channelNumber = _channelNumber;
			
            // Optional/Conditional Strategy: None
            // Information Element	burstData: 
            List<burstDataElement> __burstData = new List<burstDataElement>(500);
            for (int __burstDataIndex = 0; ((__burstDataIndex < 500) && (cursor.BitsLeft > 0)); __burstDataIndex++ )
            {
                burstDataElement _burstData = new burstDataElement();
                _burstData.Decode(frame, cursor, context);
                __burstData.Add(_burstData);
            }
            burstData = new ReadOnlyCollection<burstDataElement>(__burstData);
        }

        /// <summary>
        /// amplitude
        /// CharacterMapping: HEX
        /// presence: O
        /// lengthValue: 2
        /// </summary>
        [Serializable()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
        public class burstDataElement
        {
            #region Information Elements
            private byte m_amplitude;
            private byte m_phase;
            #endregion 

		
            /// <summary>
            /// amplitude
            /// CharacterMapping: HEX
            /// </summary>
            public byte amplitude
            {
                get { return m_amplitude; }
                internal set
                {
                    m_amplitude = value;
                }
            }
			
            /// <summary>
            /// phase
            /// CharacterMapping: HEX
            /// </summary>
            public byte phase
            {
                get { return m_phase; }
                internal set
                {
                    m_phase = value;
                }
            }
		
            /// <summary>
            /// Decode message information elements from Frame
            /// </summary>
            public void Decode(DataFrame frame, Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
            {
                // Information Element	amplitude: 
                amplitude = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			
                // Information Element	phase: 
                phase = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            }
        };
    };

    /// <summary>
    /// 32769=0x8001
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [Serializable()]
    [Message(NORRIRA.IdentityRepository.MessageIdentity.TUP_MobileStatus_32769)]
    [ParentMessage(168, typeof(TupMessage))]
    [DisplayName("Mobile Status")]
    public partial class TupMobileStatus : TupMessage
    {
        protected TupMobileStatus(MessageIdentity identity, Frame data) : base(identity, data) { }
        #region Information Elements
        private IeHexString_8bit m_imeiData;
        #endregion 

        protected static NORRIRA.DataModel.Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(TupMobileStatus));
        }

        protected static NORRIRA.DataModel.Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new TupMobileStatus(identity, data);
        }

        /// <summary>
        /// imeiData
        /// CharacterMapping: HEX
        /// contentBitOffset: 816
        /// lengthValue: 9
        /// lengthInBits: False
        /// </summary>
        public IeHexString_8bit imeiData
        {
            get { return m_imeiData; }
            internal set
            {
                m_imeiData = value;
            }
        }
	
        /// <summary>
        /// Decode message information elements from Frame
        /// </summary>
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            cursor.Move (816);
		
			
            // Information Element	imeiData: 
            IeHexString_8bit _imeiData = new IeHexString_8bit();
            _imeiData.Decode(frame, cursor, context, 9);
            imeiData = _imeiData;
        }
    };
}
