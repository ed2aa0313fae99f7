using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.Nokia;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.IdentityRepository;
using NORRIRA.DataModel;

namespace NORRIRA.Decoder.Messages.Nokia
{
    [Serializable]
    [Message(33537)]
    [DisplayName("Neighbor Cell Report")]
    [ParentMessageAttribute(196613,typeof(NokiaLegacyTraceMessage))]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class NokiaNeighborCellInformation : NokiaLegacyTraceMessage
    {
        private TagLE _OptionalLE;
        private TagBE _OptionalBE;

        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(NokiaNeighborCellInformation));
        }

        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new NokiaNeighborCellInformation(identity, data);
        }

        protected NokiaNeighborCellInformation(MessageIdentity identity, Frame data) : base(identity, data){}

        public TagLE OptionalLE { get { return _OptionalLE;} internal set { _OptionalLE=value;}}
        public TagBE OptionalBE { get { return _OptionalBE;} internal set { _OptionalBE=value;}}

        [Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagLE
        {
            private UInt16 _CarrierNumber;
            private Byte _Ms_TxPwr_Max_CCH;
            private Byte _RxLev_Access_Min;
            private Byte _Cell_Bar_Access;
            private UInt16 _LAC;
            private UInt16 _CellId;

            public UInt16 CarrierNumber { get { return _CarrierNumber;} internal set { _CarrierNumber=value;}}
            public Byte Ms_TxPwr_Max_CCH { get { return _Ms_TxPwr_Max_CCH;} internal set { _Ms_TxPwr_Max_CCH=value;}}
            public Byte RxLev_Access_Min { get { return _RxLev_Access_Min;} internal set { _RxLev_Access_Min=value;}}
            public Byte Cell_Bar_Access { get { return _Cell_Bar_Access;} internal set { _Cell_Bar_Access=value;}}
            public UInt16 LAC { get { return _LAC;} internal set { _LAC=value;}}
            public UInt16 CellId { get { return _CellId;} internal set { _CellId=value;}}

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                CarrierNumber = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
                Ms_TxPwr_Max_CCH = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                RxLev_Access_Min = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                Cell_Bar_Access = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                cursor.Move(8);
                LAC = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
                CellId = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            }
        }

        [Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagBE
        {
            private UInt16 _CarrierNumber;
            private Byte _Ms_TxPwr_Max_CCH;
            private Byte _RxLev_Access_Min;
            private Byte _Cell_Bar_Access;
            private UInt16 _LAC;
            private UInt16 _CellId;

            public UInt16 CarrierNumber { get { return _CarrierNumber;} internal set { _CarrierNumber=value;}}
            public Byte Ms_TxPwr_Max_CCH { get { return _Ms_TxPwr_Max_CCH;} internal set { _Ms_TxPwr_Max_CCH=value;}}
            public Byte RxLev_Access_Min { get { return _RxLev_Access_Min;} internal set { _RxLev_Access_Min=value;}}
            public Byte Cell_Bar_Access { get { return _Cell_Bar_Access;} internal set { _Cell_Bar_Access=value;}}
            public UInt16 LAC { get { return _LAC;} internal set { _LAC=value;}}
            public UInt16 CellId { get { return _CellId;} internal set { _CellId=value;}}

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
            	CarrierNumber = DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
            	Ms_TxPwr_Max_CCH = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            	RxLev_Access_Min = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            	Cell_Bar_Access = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            	cursor.Move(8);
            	LAC = DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
            	CellId = DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
            }
        }

        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            if (TraceId == 7864320 || TraceId == 7929856 || TraceId == 196613)
            {
                TagLE optionalLE = new TagLE();
                optionalLE.Decode(frame, cursor, context);
                OptionalLE = optionalLE;
            }
            else
            {
                TagBE optionalBE = new TagBE();
                optionalBE.Decode(frame, cursor, context);
                OptionalBE = optionalBE;
            }
        }
    }
}
