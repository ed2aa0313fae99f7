using System;
using System.Text;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework;
using NORRIRA.DataModel;

namespace NORRIRA.Decoder.Messages.Qualcomm
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)"), System.SerializableAttribute()]
    public  class IeQ_GsmLayer1MessageMetricsContents {
        private uint frameNumber_val;
        private byte timeslot_val;
        private byte channelType_val;
        private byte codingScheme_val;
        private ushort dspRxQualAvg_val;
        private IeQ_MessageMetrics_MsgStatus msgStatus_val;
        private ushort msgLength_val;
        private byte uSF_val;
        private IeQ_MessageMetrics_IR_Status iR_Status_val;
        private IeQ_MessageMetrics_ModulationDetected modStatus_val;
        private ushort meanBEP_TS_val;
        private ushort varBEP_TS_val;
        public uint FrameNumber {
            get {
                return this.frameNumber_val;
            }
            internal set {
                this.frameNumber_val = value;
            }
        }
        public byte Timeslot {
            get {
                return this.timeslot_val;
            }
            internal set {
                this.timeslot_val = value;
            }
        }
        public byte ChannelType {
            get {
                return this.channelType_val;
            }
            internal set {
                this.channelType_val = value;
            }
        }
        public byte CodingScheme {
            get {
                return this.codingScheme_val;
            }
            internal set {
                this.codingScheme_val = value;
            }
        }
        public ushort DspRxQualAvg {
            get {
                return this.dspRxQualAvg_val;
            }
            internal set {
                this.dspRxQualAvg_val = value;
            }
        }
        public IeQ_MessageMetrics_MsgStatus MsgStatus {
            get {
                return this.msgStatus_val;
            }
            internal set {
                this.msgStatus_val = value;
            }
        }
        public ushort MsgLength {
            get {
                return this.msgLength_val;
            }
            internal set {
                this.msgLength_val = value;
            }
        }
        public byte USF {
            get {
                return this.uSF_val;
            }
            internal set {
                this.uSF_val = value;
            }
        }
        public IeQ_MessageMetrics_IR_Status IR_Status {
            get {
                return this.iR_Status_val;
            }
            internal set {
                this.iR_Status_val = value;
            }
        }
        public IeQ_MessageMetrics_ModulationDetected ModStatus {
            get {
                return this.modStatus_val;
            }
            internal set {
                this.modStatus_val = value;
            }
        }
        public ushort MeanBEP_TS {
            get {
                return this.meanBEP_TS_val;
            }
            internal set {
                this.meanBEP_TS_val = value;
            }
        }
        public ushort VarBEP_TS {
            get {
                return this.varBEP_TS_val;
            }
            internal set {
                this.varBEP_TS_val = value;
            }
        }
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context) {
            // --- decoding element Frame Number ----
            this.FrameNumber = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
            // --- decoding element Timeslot ----
            this.Timeslot = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            // --- decoding element Channel Type ----
            this.ChannelType = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            // --- decoding element Coding Scheme ----
            this.CodingScheme = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            // --- decoding element DSP Rx Qual avg ----
            this.DspRxQualAvg = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            IeQ_MessageMetrics_MsgStatus msgStatus_l_msg = new IeQ_MessageMetrics_MsgStatus();
            msgStatus_l_msg.Decode(frame, cursor, context);
            this.MsgStatus = msgStatus_l_msg;
            // --- decoding element Msg Length ----
            this.MsgLength = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            // --- decoding element USF ----
            this.USF = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            IeQ_MessageMetrics_IR_Status iR_Status_l_msg = new IeQ_MessageMetrics_IR_Status();
            iR_Status_l_msg.Decode(frame, cursor, context);
            this.IR_Status = iR_Status_l_msg;
            IeQ_MessageMetrics_ModulationDetected modStatus_l_msg = new IeQ_MessageMetrics_ModulationDetected();
            modStatus_l_msg.Decode(frame, cursor, context);
            this.ModStatus = modStatus_l_msg;
            // --- decoding element MeanBEP TS ----
            this.MeanBEP_TS = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            // --- decoding element VarBEP TS ----
            this.VarBEP_TS = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
        }
    }
}
