using System;
using System.Text;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages;

namespace NORRIRA.Decoder.Messages.Qualcomm
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Serializable]
    public class IeQ_1xEvDoPowerContents
    {
        public Byte PaState
        {
            get
            {
                return paState;
            }
            internal set
            {
                paState = value;
            }
        }
        private Byte paState;
        public Byte RatchetMode
        {
            get
            {
                return ratchetMode;
            }
            internal set
            {
                ratchetMode = value;
            }
        }
        private Byte ratchetMode;
        public Byte AtType
        {
            get
            {
                return atType;
            }
            internal set
            {
                atType = value;
            }
        }
        private Byte atType;
        public IeQualcommPowerValue_dBm_x256 TxOpenLoopPower
        {
            get
            {
                return txOpenLoopPower;
            }
            internal set
            {
                txOpenLoopPower = value;
            }
        }
        private IeQualcommPowerValue_dBm_x256 txOpenLoopPower;
        public IeQualcommPowerValue_dB_x256 TxClosedLoopAdjust
        {
            get
            {
                return txClosedLoopAdjust;
            }
            internal set
            {
                txClosedLoopAdjust = value;
            }
        }
        private IeQualcommPowerValue_dB_x256 txClosedLoopAdjust;
        public IeQualcommPowerValue_dBm_x256 TxPilotPower
        {
            get
            {
                return txPilotPower;
            }
            internal set
            {
                txPilotPower = value;
            }
        }
        private IeQualcommPowerValue_dBm_x256 txPilotPower;
        public IeQualcommPowerValue_dBm_x256 TxTotalPower
        {
            get
            {
                return txTotalPower;
            }
            internal set
            {
                txTotalPower = value;
            }
        }
        private IeQualcommPowerValue_dBm_x256 txTotalPower;
        public IeQualcommPowerValue_dBm_x256 RxAGC_0
        {
            get
            {
                return rxAgc0;
            }
            internal set
            {
                rxAgc0 = value;
            }
        }
        private IeQualcommPowerValue_dBm_x256 rxAgc0;
        public IeQualcommPowerValue_dBm_x256 RxAGC_1
        {
            get
            {
                return rxAgc1;
            }
            internal set
            {
                rxAgc1 = value;
            }
        }
        private IeQualcommPowerValue_dBm_x256 rxAgc1;
        
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            cursor.Move(2);
            PaState = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            RatchetMode = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            AtType = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
            TxOpenLoopPower = new IeQualcommPowerValue_dBm_x256();
            TxOpenLoopPower.Decode(frame, cursor, context);
            TxClosedLoopAdjust = new IeQualcommPowerValue_dB_x256();
            TxClosedLoopAdjust.Decode(frame, cursor, context);
            TxPilotPower = new IeQualcommPowerValue_dBm_x256();
            TxPilotPower.Decode(frame, cursor, context);
            TxTotalPower = new IeQualcommPowerValue_dBm_x256();
            TxTotalPower.Decode(frame, cursor, context);
            IeQualcommPowerValue_dBm_x256 _RXAGC0 = new IeQualcommPowerValue_dBm_x256();
            _RXAGC0.Decode(frame, cursor, context);
            RxAGC_0 = _RXAGC0;
            IeQualcommPowerValue_dBm_x256 _RXAGC1 = new IeQualcommPowerValue_dBm_x256();
            _RXAGC1.Decode(frame, cursor, context);
            RxAGC_1 = _RXAGC1;
        }
        
    }

}
