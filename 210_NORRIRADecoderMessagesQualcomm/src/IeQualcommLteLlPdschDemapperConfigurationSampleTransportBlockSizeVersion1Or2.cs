using System;
using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Messages.Qualcomm
{
    /// <summary>
    /// IE Qualcomm LTE LL Pdsch Demapper Configuration Sample
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Serializable]
    public class IeQualcommLteLlPdschDemapperConfigurationSampleTransportBlockSizeVersion1Or2
    {
        private uint _transportBlockSizeForStream0;
        private LtePdschModulationForStream _modulationForStream0;
        private ushort _trafficToPilotRatio_x256;
        private uint _transportBlockSizeForStream1;
        private LtePdschModulationForStream _modulationForStream1;
        private byte? _optionalPb_SingleAntenna;
        private byte? _optionalPb_MultiAntenna;

        /// <summary>
        /// Transport Block Size For Stream 0
        /// </summary>
        public uint TransportBlockSizeForStream0
        {
            get
            {
                return _transportBlockSizeForStream0;
            }
            internal set
            {
                _transportBlockSizeForStream0 = value;
            }
        }

        /// <summary>
        /// Modulation For Stream 0
        /// </summary>
        public LtePdschModulationForStream ModulationForStream0
        {
            get
            {
                return _modulationForStream0;
            }
            internal set
            {
                _modulationForStream0 = value;
            }
        }

        /// <summary>
        /// Traffic To Pilot Ratio
        /// </summary>
        public ushort TrafficToPilotRatio_x256
        {
            get
            {
                return _trafficToPilotRatio_x256;
            }
            internal set
            {
                _trafficToPilotRatio_x256 = value;
            }
        }

        /// <summary>
        /// Transport Block Size For Stream 1
        /// </summary>
        public uint TransportBlockSizeForStream1
        {
            get
            {
                return _transportBlockSizeForStream1;
            }
            internal set
            {
                _transportBlockSizeForStream1 = value;
            }
        }

        /// <summary>
        /// Modulation For Stream 1
        /// </summary>
        public LtePdschModulationForStream ModulationForStream1
        {
            get
            {
                return _modulationForStream1;
            }
            internal set
            {
                _modulationForStream1 = value;
            }
        }

        /// <summary>
        /// Optional Single Antenna Value
        /// </summary>
        public byte? OptionalPb_SingleAntenna
        {
            get
            {
                return _optionalPb_SingleAntenna;
            }
            internal set
            {
                _optionalPb_SingleAntenna = value;
            }
        }

        /// <summary>
        /// Optional Multi Antenna Value
        /// </summary>
        public byte? OptionalPb_MultiAntenna
        {
            get
            {
                return _optionalPb_MultiAntenna;
            }
            internal set
            {
                _optionalPb_MultiAntenna = value;
            }
        }

        public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context, byte sampleVersion, LteNumberOfTxAntennas numberOfTxAntennas)
        {
            uint temp = NORRIRA.DataModel.DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 32);

            {
                byte[] data = new byte[4];
                NORRIRA.DataModel.Cursor subPayloadCursor = new NORRIRA.DataModel.ReverseCursor(32, true);

                data[0] = (byte)((temp & 0xFF000000) >> 24);
                data[1] = (byte)((temp & 0x00FF0000) >> 16);
                data[2] = (byte)((temp & 0x0000FF00) >> 8);
                data[3] = (byte)((temp & 0x000000FF));

                TransportBlockSizeForStream0 = NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(data, subPayloadCursor, 17);

                if ((TransportBlockSizeForStream0 < 0) || (TransportBlockSizeForStream0 > 75376))
                {
                    context.AddRangeFaultWarning("Transport Block Size For Stream 0", TransportBlockSizeForStream0, "Into Data Record", (int)cursor.BitPosition - 17, (int)cursor.BitPosition - 1);
                }

                int modulationForStream0 = (int)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(data, subPayloadCursor, 2);

                ModulationForStream0 = (LtePdschModulationForStream)modulationForStream0;
                TrafficToPilotRatio_x256 = (ushort)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(data, subPayloadCursor, 12);
                subPayloadCursor.Move(1);
            }

            temp = NORRIRA.DataModel.DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 32);

            {
                byte[] data = new byte[4];
                NORRIRA.DataModel.Cursor subPayloadCursor = new NORRIRA.DataModel.ReverseCursor(32, true);

                data[0] = (byte)((temp & 0xFF000000) >> 24);
                data[1] = (byte)((temp & 0x00FF0000) >> 16);
                data[2] = (byte)((temp & 0x0000FF00) >> 8);
                data[3] = (byte)((temp & 0x000000FF));

                TransportBlockSizeForStream1 = NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(data, subPayloadCursor, 17);

                if ((TransportBlockSizeForStream1 < 0) || (TransportBlockSizeForStream1 > 75376))
                {
                    context.AddRangeFaultWarning("Transport Block Size For Stream 1", TransportBlockSizeForStream1, "Into Data Record", (int)cursor.BitPosition - 17, (int)cursor.BitPosition - 1);
                }

                int modulationForStream1 = (int)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(data, subPayloadCursor, 2);

                ModulationForStream1 = (LtePdschModulationForStream)modulationForStream1;
                subPayloadCursor.Move(7);

                if (sampleVersion == 1 && numberOfTxAntennas == LteNumberOfTxAntennas.One)
                {
                    OptionalPb_SingleAntenna = (byte)(NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(data, subPayloadCursor, 2));
                }
                else
                {
                    OptionalPb_MultiAntenna = (byte)(NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(data, subPayloadCursor, 2));
                }

                subPayloadCursor.Move(4);
            }
        }
    }
}
