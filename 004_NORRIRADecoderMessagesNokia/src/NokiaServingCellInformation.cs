using System;
using System.ComponentModel;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.Internal;

namespace NORRIRA.Decoder.Messages.Nokia
{   
    [Serializable()]
    [ParentMessageAttribute(0x030004, typeof(NokiaLegacyTraceMessage))]
    [MessageAttribute(MessageIdentity.NokiaServingCellInformation)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [DisplayName("Serving Cell Report")]
    public class NokiaServingCellInformation : NokiaLegacyTraceMessage
    {
        /// <summary>
        /// Identifies protocol messages from De-Encoded NORRIRA message 
        /// </summary>
        protected static new Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return InternalCreateMessage(manager, data, typeof(NokiaServingCellInformation));
        }

        /// <summary>
        /// Creates a message with given identity
        /// </summary>
        protected static new Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new NokiaServingCellInformation(identity, data);
        }

        /// <summary>
        /// Initializes a new instance of the NokiaServingCellInformation class
        /// </summary>
        protected NokiaServingCellInformation(MessageIdentity identity, Frame data) : base(identity, data)
        {
        }

        /// <summary>
        /// Message payload
        /// </summary>
        public byte Ms_TxPwr_Max_CCH
        {
            get
            {
                return _Ms_TxPwr_Max_CCH;
            }

            internal set
            {
                _Ms_TxPwr_Max_CCH = value;
            }
        }

        /// <summary>
        /// Message payload
        /// </summary>
        public byte RxLev_Access_Min
        {
            get
            {
                return _RxLev_Access_Min;
            }

            internal set
            {
                _RxLev_Access_Min = value;
            }
        }

        /// <summary>
        /// Message payload
        /// </summary>
        public byte Cell_Bar_Access
        {
            get
            {
                return _Cell_Bar_Access;
            }

            internal set
            {
                _Cell_Bar_Access = value;
            }
        }

        /// <summary>
        /// Message payload
        /// </summary>
        public NokiaServingCellInformation.TagLE OptionalLE
        {
            get
            {
                return _OptionalLE;
            }

            internal set
            {
                _OptionalLE = value;
            }
        }

        /// <summary>
        /// Message payload
        /// </summary>
        public NokiaServingCellInformation.TagBE OptionalBE
        {
            get
            {
                return _OptionalBE;
            }

            internal set
            {
                _OptionalBE = value;
            }
        }

        /// <summary>
        /// De-serializes the message fields to a Protocol Specific Datastructure
        /// </summary>
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            Ms_TxPwr_Max_CCH = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            RxLev_Access_Min = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            Cell_Bar_Access = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            cursor.Move(8);
            if((TraceId == 7864327) ||
            (TraceId == 7929863) ||
            (TraceId == 196612))
            {
                NokiaServingCellInformation.TagLE cornull = new NokiaServingCellInformation.TagLE();
                cornull.Decode(frame, cursor, context);
                OptionalLE = cornull;
            }
            else
            {
                {
                    NokiaServingCellInformation.TagBE cornoal = new NokiaServingCellInformation.TagBE();
                    cornoal.Decode(frame, cursor, context);
                    OptionalBE = cornoal;
                }
            }

        }

        private byte _Ms_TxPwr_Max_CCH;

        private byte _RxLev_Access_Min;

        private byte _Cell_Bar_Access;

        private NokiaServingCellInformation.TagLE _OptionalLE;

        private NokiaServingCellInformation.TagBE _OptionalBE;


        [Serializable()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
        public class TagLE
        {
            public ushort LAC
            {
                get
                {
                    return _LAC;
                }

                internal set
                {
                    _LAC = value;
                }
            }

            public ushort CellId
            {
                get
                {
                    return _CellId;
                }

                internal set
                {
                    _CellId = value;
                }
            }

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                LAC = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
                CellId = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            }

            private ushort _LAC;

            private ushort _CellId;
        }

        [Serializable()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
        public class TagBE
        {
            public TagBE()
            {
            }

            public ushort LAC
            {
                get
                {
                    return _LAC;
                }

                internal set
                {
                    _LAC = value;
                }
            }

            public ushort CellId
            {
                get
                {
                    return _CellId;
                }

                internal set
                {
                    _CellId = value;
                }
            }

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                LAC = DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
                CellId = DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
            }

            private ushort _LAC;

            private ushort _CellId;
        }
    }
}
