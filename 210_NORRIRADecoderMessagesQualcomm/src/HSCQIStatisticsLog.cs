using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Text;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.Qualcomm;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.L3Eps;
using System.ComponentModel;
using NORRIRA.IdentityRepository;
namespace NORRIRA.Decoder.Messages.Qualcomm
{
	[Serializable]
    [Message(0x422E)]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [ParentMessage(0x422E, typeof(QualcommWcdmaLogrecordMessage))]
    [DisplayName("HS CQI Statistics Log Packet Edition 2")]
	public class QualcommHsCqiStatisticsLogPacketEdition2 : QualcommWcdmaLogrecordMessage
	{
        private byte version;
        private IeCqiStatisticsContentsVersion1 optionalVersion1;
        private IeCqiStatisticsContentsVersion2 optionalVersion2;
        protected static NORRIRA.DataModel.Message IdentifyMessage(HierarchyManager manager, Cursor cursor, NORRIRA.DataModel.Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(QualcommHsCqiStatisticsLogPacketEdition2));
        }
		
		protected static NORRIRA.DataModel.Message CreateMessage(MessageIdentity identity, NORRIRA.DataModel.Frame data)
		{
			return new QualcommHsCqiStatisticsLogPacketEdition2(identity, data);
		}

        protected QualcommHsCqiStatisticsLogPacketEdition2(MessageIdentity identity, NORRIRA.DataModel.Frame data)
			: base(identity, data)
		{
		}
	
		public byte Version
		{
			get
			{
				return version;
			}

			internal set
			{
				version = value; //uint8
			}
		}
		public IeCqiStatisticsContentsVersion1 OptionalVersion1
		{
			get
			{
				return optionalVersion1;
			}

			internal set
			{
				optionalVersion1 = value; //IE
			}
		}
		public IeCqiStatisticsContentsVersion2 OptionalVersion2
		{
			get
			{
				return optionalVersion2;
			}

			internal set
			{
				optionalVersion2 = value; //IE
			}
		}
		protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			base.DecodeMessage(frame, cursor, context);
			Version = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			if(Version>2||Version<1)
				context.AddRangeFaultWarning("Version", Version, "Inconsistent. Values: 1..2", cursor.BitPosition-8, cursor.BitPosition-1);

			if (Version == 1) {
				IeCqiStatisticsContentsVersion1 tempOptionalVersion1 = new IeCqiStatisticsContentsVersion1();
				tempOptionalVersion1.Decode(frame, cursor, context);
				OptionalVersion1 = tempOptionalVersion1;
			}
			if (Version == 2) {
				IeCqiStatisticsContentsVersion2 tempOptionalVersion2 = new IeCqiStatisticsContentsVersion2();
				tempOptionalVersion2.Decode(frame, cursor, context);
				OptionalVersion2 = tempOptionalVersion2;
			}
		}
	}

    [Serializable]
    [ParentMessage(0x44FE, typeof(QualcommWcdmaLogrecordMessage))]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [DisplayName("BCCH-BCH Containing SIB11Bis or SIB19")]
    [Message(0x45FE)]
    [MessagePath("Debug;Qualcomm;Generic")]
    public class QualcommBcchBchChannel9Message : QualcommWcdmaLogrecordMessage 
    {
        protected static NORRIRA.DataModel.Message IdentifyMessage(HierarchyManager manager, Cursor cursor, NORRIRA.DataModel.Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(QualcommBcchBchChannel9Message));
        }

        protected static NORRIRA.DataModel.Message CreateMessage(MessageIdentity identity, NORRIRA.DataModel.Frame data)
        {
            return new QualcommBcchBchChannel9Message(identity, data);
        }

        protected QualcommBcchBchChannel9Message(MessageIdentity identity, NORRIRA.DataModel.Frame data)
            : base(identity, data)
        {
        }

        public override bool Internal
        {
            get
            {
                return true;
            }
        }

        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
        }
    }

    [Serializable]
    [DisplayName("Flexible DL RLC AM PDU Log Packet")]
    [Message(0x408C)]
    [ParentMessage(0x408B, typeof(QualcommWcdmaLogrecordMessage))]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class QualcommFlexibleDlRlcAmPduLogPacket : QualcommWcdmaLogrecordMessage
    {
        private byte versionNumber;
        private byte numEntity;
        private ReadOnlyCollection<IeRlcEntities> m_entities;
        protected static NORRIRA.DataModel.Message IdentifyMessage(HierarchyManager manager, Cursor cursor, NORRIRA.DataModel.Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(QualcommFlexibleDlRlcAmPduLogPacket));
        }

        protected static NORRIRA.DataModel.Message CreateMessage(MessageIdentity identity, NORRIRA.DataModel.Frame data)
        {
            return new QualcommFlexibleDlRlcAmPduLogPacket(identity, data);
        }

        protected QualcommFlexibleDlRlcAmPduLogPacket(MessageIdentity identity, NORRIRA.DataModel.Frame data)
            : base(identity, data)
        {
        }

        public byte VersionNumber
        {
            get
            {
                return versionNumber;
            }
            internal set
            {
                versionNumber = value;
            }
        }
        public byte NUM_ENTITY
        {
            get
            {
                return numEntity;
            }
            internal set
            {
                numEntity = value;
            }
        }
        public ReadOnlyCollection<IeRlcEntities> Entities
        {
            get
            {
                if (m_entities == null)
                    m_entities = new ReadOnlyCollection<IeRlcEntities>(new List<IeRlcEntities>());
                return m_entities;
            }
            internal set
            {
                m_entities = value;
            }
        }
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            VersionNumber = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            NUM_ENTITY = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            if (NUM_ENTITY < 1 || NUM_ENTITY > 4)
            {
                context.AddRangeFaultWarning("NUM_ENTITY", NUM_ENTITY, "Value out of range [1-4]", cursor.BitPosition - 8, cursor.BitPosition - 1);
            }
            int size = (4 < NUM_ENTITY) ? 4 : NUM_ENTITY;
            List<IeRlcEntities> _entities = (new List<IeRlcEntities>(size));
            for (int i = 0; i < 4; i++)
            {
                if (i >= NUM_ENTITY)
                {
                    break;
                }
                IeRlcEntities _ie_entities = new IeRlcEntities();
                _ie_entities.Decode(frame, cursor, context);
                _entities.Add(_ie_entities);
            }
            Entities = (new ReadOnlyCollection<IeRlcEntities>(_entities));
        }

    }
    [Serializable]
    [ParentMessage(0x4016, typeof(QualcommWcdmaLogrecordMessage))]
    [Message(0x4016)]
    [DisplayName("WCDMA Temporal Analysis")]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class QualcommWcdmaTemporalAnalysis : QualcommWcdmaLogrecordMessage
    {
        private IeQ_PathNeithFinger _ie_pathneighfinger;
        protected static NORRIRA.DataModel.Message IdentifyMessage(HierarchyManager manager, Cursor cursor, NORRIRA.DataModel.Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(QualcommWcdmaTemporalAnalysis));
        }

        protected static NORRIRA.DataModel.Message CreateMessage(MessageIdentity identity, NORRIRA.DataModel.Frame data)
        {
            return new QualcommWcdmaTemporalAnalysis(identity, data);
        }

        protected QualcommWcdmaTemporalAnalysis(MessageIdentity identity, NORRIRA.DataModel.Frame data)
            : base(identity, data)
        {
        }

        public IeQ_PathNeithFinger pathneighfinger
        {
            get
            {
                return _ie_pathneighfinger;
            }

            internal set
            {
                _ie_pathneighfinger = value;
            }
        }
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);

            IeQ_PathNeithFinger temp_pathneighfinger = new IeQ_PathNeithFinger();
            temp_pathneighfinger.Decode(frame, cursor, context, 0x4016);
            pathneighfinger = temp_pathneighfinger;
        }
	}


    [Serializable]
    [ParentMessage(new ushort[] { 8, 5 }, typeof(QualcommDiagnosticsSubsystemResponseMessage))]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [DisplayName("DVB-H Response")]
    [MessagePath("Mode Reports;Qualcomm;Generic")]
    [Message(0x43FA)]
    public class QualcommDvbhResponse : QualcommDiagnosticsSubsystemResponseMessage
    {
        private TagData tagData;
        protected static NORRIRA.DataModel.Message IdentifyMessage(HierarchyManager manager, Cursor cursor, NORRIRA.DataModel.Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(QualcommDvbhResponse));
        }

        protected static NORRIRA.DataModel.Message CreateMessage(MessageIdentity identity, NORRIRA.DataModel.Frame data)
        {
            return new QualcommDvbhResponse(identity, data);
        }

        protected QualcommDvbhResponse(MessageIdentity identity, NORRIRA.DataModel.Frame data)
            : base(identity, data)
        {
        }

        public TagData OptionalData
        {
            get
            {
                return tagData;
            }

            internal set
            {
                tagData = value; //IE
            }
        }
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);

            if (cursor.BitsLeft >= 128)
            {
                TagData tempOptionalData = new TagData();
                tempOptionalData.Decode(frame, cursor, context);
                OptionalData = tempOptionalData;
            }
        }

        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        [Serializable]
        public class TagData
        {
            private IeQualcommFloat_32bit mFER;
            private IeQualcommFloat_32bit coverN;
            private IeQualcommFloat_32bit berFER;
            private IeQualcommFloat_32bit _ie_rF_Power; //IE

            public IeQualcommFloat_32bit MFER
            {
                get
                {
                    return mFER;
                }

                internal set
                {
                    mFER = value; //IE
                }
            }
            public IeQualcommFloat_32bit CoverN
            {
                get
                {
                    return coverN;
                }

                internal set
                {
                    coverN = value; //IE
                }
            }
            public IeQualcommFloat_32bit BER
            {
                get
                {
                    return berFER;
                }

                internal set
                {
                    berFER = value; //IE
                }
            }
            public IeQualcommFloat_32bit RF_Power
            {
                get
                {
                    return _ie_rF_Power;
                }

                internal set
                {
                    _ie_rF_Power = value;
                }
            }
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            { 
                IeQualcommFloat_32bit temp_mFER = new IeQualcommFloat_32bit();
                temp_mFER.Decode(frame, cursor, context);
                MFER = temp_mFER;
                
                IeQualcommFloat_32bit temp_coverN = new IeQualcommFloat_32bit();
                temp_coverN.Decode(frame, cursor, context);
                CoverN = temp_coverN;
                
                IeQualcommFloat_32bit temp_berFER = new IeQualcommFloat_32bit();
                temp_berFER.Decode(frame, cursor, context);
                BER = temp_berFER;
                
                IeQualcommFloat_32bit temp_rF_Power = new IeQualcommFloat_32bit();
                temp_rF_Power.Decode(frame, cursor, context);
                RF_Power = temp_rF_Power;
            }
        }
    }
    [Serializable]
    [DisplayName("DL channel mapping")]
    [Message(0x4129)]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [ParentMessage(0x4129, typeof(QualcommWcdmaLogrecordMessage))]
    public class QualcommDlChannelMapping : QualcommWcdmaLogrecordMessage
    {
        private byte numDlTrChan;
        private ReadOnlyCollection<IeDlChannelMapping_TransportChannel> mDlChannelMapping_TransportChannelArray;
        protected static NORRIRA.DataModel.Message IdentifyMessage(HierarchyManager manager, Cursor cursor, NORRIRA.DataModel.Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(QualcommDlChannelMapping));
        }

        protected static NORRIRA.DataModel.Message CreateMessage(MessageIdentity identity, NORRIRA.DataModel.Frame data)
        {
            return new QualcommDlChannelMapping(identity, data);
        }

        protected QualcommDlChannelMapping(MessageIdentity identity, NORRIRA.DataModel.Frame data)
            : base(identity, data)
        {
        }

        public byte NumDlTrChan
        {
            get
            {
                return numDlTrChan;
            }

            internal set
            {
                numDlTrChan = value;
            }
        }
        public ReadOnlyCollection<IeDlChannelMapping_TransportChannel> DlChannelMapping_TransportChannelArray
        {
            get
            {
                if (mDlChannelMapping_TransportChannelArray == null)
                    mDlChannelMapping_TransportChannelArray = new ReadOnlyCollection<IeDlChannelMapping_TransportChannel>(new List<IeDlChannelMapping_TransportChannel>());
                return mDlChannelMapping_TransportChannelArray;
            }

            internal set
            {
                mDlChannelMapping_TransportChannelArray = value; //Array of IE
            }
        }
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            NumDlTrChan = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            if (NumDlTrChan > 8)
            {
                context.AddRangeFaultWarning("NumDlTrChan", NumDlTrChan, "Value out of range [0-8]", cursor.BitPosition - 8, cursor.BitPosition - 1);
            }
            int dimension = (8 < NumDlTrChan) ? 8 : NumDlTrChan;
            List<IeDlChannelMapping_TransportChannel> mDlChannelMapping_TransportChannelArray = (new List<IeDlChannelMapping_TransportChannel>(dimension));
            for (int i = 0; i < 8 && i < NumDlTrChan; i++)
            {
                if (cursor.BitsLeft <= (8 * 4 + 7))
                {
                    break;
                }
                IeDlChannelMapping_TransportChannel temp_mDlChannelMapping_TransportChannelArray = new IeDlChannelMapping_TransportChannel();
                temp_mDlChannelMapping_TransportChannelArray.Decode(frame, cursor, context);
                mDlChannelMapping_TransportChannelArray.Add(temp_mDlChannelMapping_TransportChannelArray);
            }
            DlChannelMapping_TransportChannelArray = (new ReadOnlyCollection<IeDlChannelMapping_TransportChannel>(mDlChannelMapping_TransportChannelArray));
        }
	}
}
