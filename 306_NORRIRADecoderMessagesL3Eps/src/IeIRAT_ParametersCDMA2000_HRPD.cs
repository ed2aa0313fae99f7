using System;
using System.Text;

using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.L3Eps
{
    [Serializable]
    [System.CodeDom.Compiler.GeneratedCode( "EMPSL", "2.0 (C#.NET)" )]
    public class IeIRAT_ParametersCDMA2000_HRPD
    {
        private IeSupportedBandListHRPD _supportedBandListHRPD;
        private byte _tx_ConfigHRPD;
        private byte _rx_ConfigHRPD;

        public IeSupportedBandListHRPD supportedBandListHRPD {
            get {
                return _supportedBandListHRPD;
            }

            internal set {
                _supportedBandListHRPD = value;
            }
        }

        public byte tx_ConfigHRPD {
            get {
                return _tx_ConfigHRPD;
            }

            internal set {
                _tx_ConfigHRPD = value;
            }
        }

        public byte rx_ConfigHRPD {
            get {
                return _rx_ConfigHRPD;
            }

            internal set {
                _rx_ConfigHRPD = value;
            }
        }

        public void Decode( DataFrame frame, Cursor cursor, DecoderContext context )
        {
            IeSupportedBandListHRPD IeSupportedBandListHRPD = new IeSupportedBandListHRPD();
            IeSupportedBandListHRPD.Decode(frame, cursor, context);
            supportedBandListHRPD = IeSupportedBandListHRPD;
            tx_ConfigHRPD = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            rx_ConfigHRPD = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
        }
    }
}
