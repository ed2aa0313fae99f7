using System;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.Qualcomm
{
    [Serializable]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeBurstMetric
    {
        private UInt32 frameNumber;
        private IeQualcommArfcn arfcnValue;
        private UInt32 rssi;
        private IeQ_Power_dBmDiv16 power;
        private Int16 dcOffsetI;
        private Int16 dcOffsetQ;
        private Int16 freqOffset;
        private Int16 timingOffset;
        private Int16 snr;
        private Byte gainState;
        public UInt32 FrameNumber
        {
            get
            {
                return frameNumber;
            }
            internal set
            {
                frameNumber = value;
            }
        }
        public IeQualcommArfcn arfcn
        {
            get
            {
                return arfcnValue;
            }
            internal set
            {
                arfcnValue = value;
            }
        }
        public UInt32 Rssi
        {
            get
            {
                return rssi;
            }
            internal set
            {
                rssi = value;
            }
        }
        public IeQ_Power_dBmDiv16 Power
        {
            get
            {
                return power;
            }
            internal set
            {
                power = value;
            }
        }
        public Int16 DC_Offset_I
        {
            get
            {
                return dcOffsetI;
            }
            internal set
            {
                dcOffsetI = value;
            }
        }
        public Int16 DC_Offset_Q
        {
            get
            {
                return dcOffsetQ;
            }
            internal set
            {
                dcOffsetQ = value;
            }
        }
        public Int16 FreqOffset
        {
            get
            {
                return freqOffset;
            }
            internal set
            {
                freqOffset = value;
            }
        }
        public Int16 TimingOffset
        {
            get
            {
                return timingOffset;
            }
            internal set
            {
                timingOffset = value;
            }
        }
        public Int16 SNR
        {
            get
            {
                return snr;
            }
            internal set
            {
                snr = value;
            }
        }
        public Byte GainState
        {
            get
            {
                return gainState;
            }
            internal set
            {
                gainState = value;
            }
        }
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            FrameNumber = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
            IeQualcommArfcn off10 = new IeQualcommArfcn();
            off10.Decode(frame, cursor, context);
            arfcn = off10;
            Rssi = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
            IeQ_Power_dBmDiv16 off11 = new IeQ_Power_dBmDiv16();
            off11.Decode(frame, cursor, context);
            Power = off11;
            DC_Offset_I = DataBitConverter.ToInt16LittleEndian(frame.Data, cursor);
            DC_Offset_Q = DataBitConverter.ToInt16LittleEndian(frame.Data, cursor);
            FreqOffset = DataBitConverter.ToInt16LittleEndian(frame.Data, cursor);
            TimingOffset = DataBitConverter.ToInt16LittleEndian(frame.Data, cursor);
            SNR = DataBitConverter.ToInt16LittleEndian(frame.Data, cursor);
            GainState = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
        }
        public IeBurstMetric()
        {
        }
    }
}
