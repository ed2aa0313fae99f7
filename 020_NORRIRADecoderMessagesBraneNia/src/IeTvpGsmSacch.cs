using System;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.BraneNia
{

    /// <summary>
    ///Type of IE
    /// </summary>
    [Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class IeTvpGsmSacch
    {

        private ushort tvpLogPoint;

        private uint tvpDataByteSize;

        private byte tvpProbeDataIdType;

        private ushort tvpNDataElement;

        private byte ieiSachReport;

        private byte ieSachLength;

        public ushort TvpLogPoint
        {
            get
            {
                return (tvpLogPoint);
            }

            internal set
            {
                tvpLogPoint = value;
            }
        }

        public uint TvpDataByteSize
        {
            get
            {
                return (tvpDataByteSize);
            }

            internal set
            {
                tvpDataByteSize = value;
            }

        }

        public byte TvpProbeDataIdType
        {
            get
            {
                return (tvpProbeDataIdType);
            }

            internal set
            {
                tvpProbeDataIdType = value;
            }

        }

        public ushort TvpNDataElement
        {
            get
            {
                return (tvpNDataElement);
            }

            internal set
            {
                tvpNDataElement = value;
            }

        }

        public byte IEISachReport
        {
            get
            {
                return (ieiSachReport);
            }

            internal set
            {
                ieiSachReport = value;
            }

        }

        public byte IESachLength
        {
            get
            {
                return (ieSachLength);
            }

            internal set
            {
                ieSachLength = value;
            }

        }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            TvpLogPoint = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            TvpDataByteSize = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
            TvpProbeDataIdType = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            TvpNDataElement = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            IEISachReport = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            IESachLength = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
        }
    }
}
