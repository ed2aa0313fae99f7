using System;
using System.Text;

using NORRIRA.IdentityRepository;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.DataModel;

using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.BraneNia
{
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)"), System.SerializableAttribute()]
    [System.ComponentModel.DisplayName ("Internal Common Control Report Request")]
    [MessageAttribute(MessageIdentity.TvpInternalCommonControlReportReq)]
    [ParentMessageAttribute((int)MessageIdentity.TvpIoProtocol, typeof(NORRIRA.Decoder.Messages.BraneNia.TvpIoProtocolMessage))]
    [MessagePath("Debug;Mode Reports;Sony Ericsson")]         //Debug
    public class TvpInternalCommonControlReportReq : NORRIRA.Decoder.Messages.BraneNia.TvpIoProtocolMessage
    {

        private byte _callbackId=default(byte);
        private TvpInternalCommonControlReportReq.TagNORRIRA_CC _NORRIRA_CC = default(TvpInternalCommonControlReportReq.TagNORRIRA_CC);
        private TvpInternalCommonControlReportReq.TagNO_NORRIRA _NO_NORRIRA = default(TvpInternalCommonControlReportReq.TagNO_NORRIRA);
        public override bool Internal
        {
            get
            {
                return true;
            }
        }
        protected static new NORRIRA.DataModel.Message IdentifyMessage(HierarchyManager manager, Cursor cursor, NORRIRA.DataModel.Frame data, MessageIdentificationContext context)
        {
            return NORRIRA.Decoder.Framework.MessageIdentification.DecodedMessage.InternalCreateMessage(manager, data, typeof(TvpInternalCommonControlReportReq));
        }
        protected static new NORRIRA.DataModel.Message CreateMessage(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data)
        {
            return new TvpInternalCommonControlReportReq(identity, data);
        }
	protected TvpInternalCommonControlReportReq(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data) : base(identity, data) {
	   		}
        public byte callbackId
        {
            get
            {
                return this._callbackId;
            }
            internal set
            {
                this._callbackId = value;

            }
        }
        public TvpInternalCommonControlReportReq.TagNORRIRA_CC OptionalNORRIRA_CC
        {
            get
            {
                return this._NORRIRA_CC;
            }
            internal set
            {
                this._NORRIRA_CC = value;
            }
        }
        public TvpInternalCommonControlReportReq.TagNO_NORRIRA OptionalNO_NORRIRA
        {
            get
            {
                return this._NO_NORRIRA;
            }
            internal set
            {
                this._NO_NORRIRA = value;
            }
        }
        protected internal override void DecodeMessage(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            this.callbackId = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            if ((callbackId == 170) || (callbackId == 171) || (callbackId == 172))
            {
                TvpInternalCommonControlReportReq.TagNORRIRA_CC NORRIRA_CC = new TvpInternalCommonControlReportReq.TagNORRIRA_CC();
                NORRIRA_CC.Decode(frame, cursor, context);
                this.OptionalNORRIRA_CC = NORRIRA_CC;
            }
            else
            {
                TvpInternalCommonControlReportReq.TagNO_NORRIRA NO_NORRIRA = new TvpInternalCommonControlReportReq.TagNO_NORRIRA();
                NO_NORRIRA.Decode(frame, cursor, context);
                this.OptionalNO_NORRIRA = NO_NORRIRA;
            }
        }
        [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)"), System.SerializableAttribute()]
        public class TagNORRIRA_CC
        {
            private NORRIRA.Decoder.Messages.BraneNia.IeNorriraControlValue _controlValue = default(NORRIRA.Decoder.Messages.BraneNia.IeNorriraControlValue);
            private System.UInt16 _dataLen = default(System.UInt16);
            private System.UInt16 _arguments = default(System.UInt16);
            private uint _dataByteSize = default(uint);
            private byte _dataIDType = default(byte);
            private System.UInt16 _noOfDataElems = default(System.UInt16);
            private IeInternalCommonControl_WAS _wasControl = default(IeInternalCommonControl_WAS);
            private IeInternalCommonControl_GAS _gasControl = default(IeInternalCommonControl_GAS);
            private IeInternalCommonControl_CAS _casControl = default(IeInternalCommonControl_CAS);
            private IeInternalCommonControl_UAS _uasControl = default(IeInternalCommonControl_UAS);
            private IeInternalCommonControl_BSYS _BsysControl = default(IeInternalCommonControl_BSYS);
            private IeInternalCommonControl_Multimedia _MultimediaControl = default(IeInternalCommonControl_Multimedia);
            private IeTvpContentArray _NotInDecoder = default(IeTvpContentArray);

            ///<summary>NORRIRA CC Control value This byte indicates the block Id. NP – block Id Network Performance 0x00 Media Player 0x01 Web Access Services 0x04 Circuit Switched Services 0x03 Packet Switched services 0x02 Data Connections and Base station System 0x06 Multimedia 0x07 Other 0</summary>
            public IeNorriraControlValue controlValue
            {
                get
                {
                    return this._controlValue;
                }
                internal set
                {
                    this._controlValue = value;

                }
            }
            ///<summary>Length of data i.e. bytes to follow in data</summary>
            public System.UInt16 dataLen
            {
                get
                {
                    return this._dataLen;
                }
                internal set
                {
                    this._dataLen = value;
                }
            }
            ///<summary>Arguments : While request from PC, host sends the arguments as shown in table below Values as per Media Player Control messages HS Web Access Messages CC Circuit Switched Media Player Messages CC Packet Switched Media Player Message B.System Control Media Player Messages Table 3‐1 CC Arguments Argument Descripti on Host to NORRIRA Media Player msg NORRIRA to Host Media Player msg Host to NORRIRA HS Msg NORRIRA to Host HS Msg Host to NORRIRA CS Msg NORRIRA to Host CS Msg Host to NORRIRA PS Msg NORRIRA to Host PS Msg Host to NORRIRA B.Sys Control msg NORRIRA to Host B.Sys Control Host Control 0x00</summary>
            public System.UInt16 arguments
            {
                get
                {
                    return this._arguments;
                }
                internal set
                {
                    this._arguments = value;
                }
            }
            ///<summary>Dat Byte Size Length of data</summary>
            public uint dataByteSize
            {
                get
                {
                    return this._dataByteSize;
                }
                internal set
                {
                    this._dataByteSize = value;
                }
            }
            ///<summary>Data ID Type</summary>
            public byte dataIDType
            {
                get
                {
                    return this._dataIDType;
                }
                internal set
                {
                    this._dataIDType = value;
                }
            }
            ///<summary>Number Of Data Elements Let it be N</summary>
            public System.UInt16 noOfDataElems
            {
                get
                {
                    return this._noOfDataElems;
                }
                internal set
                {
                    this._noOfDataElems = value;
                }
            }
            ///<summary>Data Element 1 …. N Multiple data Blocks – 1..N (when NoOfDataElements = N) 7.2.2.2.1.9.7 Data</summary>
            public NORRIRA.Decoder.Messages.BraneNia.IeInternalCommonControl_WAS OptionalwasControl
            {
                get
                {
                    return this._wasControl;
                }
                internal set
                {
                    this._wasControl = value;
                }
            }
            public NORRIRA.Decoder.Messages.BraneNia.IeInternalCommonControl_GAS OptionalgasControl
            {
                get
                {
                    return this._gasControl;
                }
                internal set
                {
                    this._gasControl = value;
                }
            }
            public IeInternalCommonControl_CAS OptionalcasControl
            {
                get
                {
                    return this._casControl;
                }
                internal set
                {
                    this._casControl = value;
                }
            }
            public IeInternalCommonControl_UAS OptionaluasControl
            {
                get
                {
                    return this._uasControl;
                }
                internal set
                {
                    this._uasControl = value;
                }
            }
            public IeInternalCommonControl_BSYS OptionalBsysControl
            {
                get
                {
                    return this._BsysControl;
                }
                internal set
                {
                    this._BsysControl = value;
                }
            }
            public IeInternalCommonControl_Multimedia OptionalMultimediaControl
            {
                get
                {
                    return this._MultimediaControl;
                }
                internal set
                {
                    this._MultimediaControl = value;
                }
            }
            public IeTvpContentArray OptionalNotInDecoder
            {
                get
                {
                    return this._NotInDecoder;
                }
                internal set
                {
                    this._NotInDecoder = value;
                }
            }
            public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
            {
                NORRIRA.Decoder.Messages.BraneNia.IeNorriraControlValue controlValue = new IeNorriraControlValue();
                controlValue.Decode(frame, cursor, context);
                this.controlValue = controlValue;
                this.dataLen = NORRIRA.DataModel.DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
                this.arguments = NORRIRA.DataModel.DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
                this.dataByteSize = NORRIRA.DataModel.DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
                this.dataIDType = NORRIRA.DataModel.DataBitConverter.ToByteLittleEndian(frame.Data, cursor);
                this.noOfDataElems = NORRIRA.DataModel.DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
                {
                    byte _select1 = controlValue.BlockId;
                    switch (_select1)
                    {
                        case ((byte)(1)):
                            NORRIRA.Decoder.Messages.BraneNia.IeInternalCommonControl_WAS wasControl = new IeInternalCommonControl_WAS();
                            wasControl.Decode(frame, cursor, context, controlValue.FunctionId);
                            this.OptionalwasControl = wasControl;
                            break;
                        case ((byte)(2)):
                            NORRIRA.Decoder.Messages.BraneNia.IeInternalCommonControl_GAS gasControl = new IeInternalCommonControl_GAS();
                            gasControl.Decode(frame, cursor, context, controlValue.FunctionId);
                            this.OptionalgasControl = gasControl;
                            break;
                        case ((byte)(3)):
                            NORRIRA.Decoder.Messages.BraneNia.IeInternalCommonControl_CAS casControl = new IeInternalCommonControl_CAS();
                            casControl.Decode(frame, cursor, context, controlValue.FunctionId);
                            this.OptionalcasControl = casControl;
                            break;
                        case ((byte)(4)):
                            NORRIRA.Decoder.Messages.BraneNia.IeInternalCommonControl_UAS uasControl = new IeInternalCommonControl_UAS();
                            uasControl.Decode(frame, cursor, context, controlValue.FunctionId);
                            this.OptionaluasControl = uasControl;
                            break;
                        case ((byte)(6)):
                            NORRIRA.Decoder.Messages.BraneNia.IeInternalCommonControl_BSYS BsysControl = new IeInternalCommonControl_BSYS();
                            BsysControl.Decode(frame, cursor, context, controlValue.FunctionId);
                            this.OptionalBsysControl = BsysControl;
                            break;
                        case ((byte)(7)):
                            NORRIRA.Decoder.Messages.BraneNia.IeInternalCommonControl_Multimedia MultimediaControl = new IeInternalCommonControl_Multimedia();
                            MultimediaControl.Decode(frame, cursor, context, controlValue.FunctionId);
                            this.OptionalMultimediaControl = MultimediaControl;
                            break;
                        default:
                            NORRIRA.Decoder.Messages.BraneNia.IeTvpContentArray NotInDecoder = new IeTvpContentArray();
                            NotInDecoder.Decode(frame, cursor, context, (ushort)(cursor.BitsLeft / 8));
                            this.OptionalNotInDecoder = NotInDecoder;
                            break;
                    }
                }
            }
        }
        [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)"), System.SerializableAttribute()]
        public class TagNO_NORRIRA
        {

            private System.UInt16 _value = default(System.UInt16);
            private System.UInt16 _dataLen = default(System.UInt16);
            private System.UInt16 _arguments = default(System.UInt16);
            private uint _dataByteSize = default(uint);
            private byte _dataIDType = default(byte);
            private System.UInt16 _noOfDataElems = default(System.UInt16);
            private IeTvpContentArray _Contents = default(IeTvpContentArray);

            public System.UInt16 value
            {
                get
                {
                    return this._value;
                }
                internal set
                {
                    this._value = value;
                }
            }
            public System.UInt16 dataLen
            {
                get
                {
                    return this._dataLen;
                }
                internal set
                {
                    this._dataLen = value;
                }
            }
            public System.UInt16 arguments
            {
                get
                {
                    return this._arguments;
                }
                internal set
                {
                    this._arguments = value;
                }
            }
            public uint dataByteSize
            {
                get
                {
                    return this._dataByteSize;
                }
                internal set
                {
                    this._dataByteSize = value;
                }
            }
            public byte dataIDType
            {
                get
                {
                    return this._dataIDType;
                }
                internal set
                {
                    this._dataIDType = value;
                }
            }
            public System.UInt16 noOfDataElems
            {
                get
                {
                    return this._noOfDataElems;
                }
                internal set
                {
                    this._noOfDataElems = value;
                }
            }
            public IeTvpContentArray Contents
            {
                get
                {
                    return this._Contents;
                }
                internal set
                {
                    this._Contents = value;
                }
            }
            public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
            {
                this.value = NORRIRA.DataModel.DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
                this.dataLen = NORRIRA.DataModel.DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
                this.arguments = NORRIRA.DataModel.DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
                this.dataByteSize = NORRIRA.DataModel.DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
                this.dataIDType = NORRIRA.DataModel.DataBitConverter.ToByteLittleEndian(frame.Data, cursor);
                this.noOfDataElems = NORRIRA.DataModel.DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
                NORRIRA.Decoder.Messages.BraneNia.IeTvpContentArray Contents = new IeTvpContentArray();
                Contents.Decode(frame, cursor, context, (ushort)(cursor.BitsLeft / 8));
                this.Contents = Contents;
            }
        }
    }
}
