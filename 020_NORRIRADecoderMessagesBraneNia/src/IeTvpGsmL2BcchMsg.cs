using System;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.BraneNia
{
    [Serializable]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class IeTvpGsmL2BcchMsg
    {
        private ushort tvpLogPoint;
        private uint tvpDataByteSize;
        private byte tvpProbeDataIdType;
        private ushort tvpNDataElement;
        private byte iEIBcchReport;
        private byte iEBcchLength;
        private IeARFCN_16Bit aRFCN;
        private byte l2PseudoLength;

        /// <summary>
        ///  TVPLogPoint 
        /// </summary>
        public ushort TvpLogPoint
        {
            get { return tvpLogPoint; }
            internal set { tvpLogPoint = value; }
        }

        /// <summary>
        ///  Length of the data element 
        /// </summary>
        public uint TvpDataByteSize
        {
            get { return tvpDataByteSize; }
            internal set { tvpDataByteSize = value; }
        }

        /// <summary>
        ///  Data type 
        /// </summary>
        public byte TvpProbeDataIdType
        {
            get { return tvpProbeDataIdType; }
            internal set { tvpProbeDataIdType = value; }
        }

        /// <summary>
        ///  Data size in 16 bit words 
        /// </summary>
        public ushort TvpNDataElement
        {
            get { return tvpNDataElement; }
            internal set { tvpNDataElement = value; }
        }

        /// <summary>
        ///  IE BCCH report 
        /// </summary>
        public byte IEIBcchReport
        {
            get { return iEIBcchReport; }
            internal set { iEIBcchReport = value; }
        }

        /// <summary>
        ///  BCCH Message length 
        /// </summary>
        public byte IEBcchLength
        {
            get { return iEBcchLength; }
            internal set { iEBcchLength = value; }
        }

        /// <summary>
        ///  ARFCN(frame.description) 
        /// </summary>
        public IeARFCN_16Bit ARFCN
        {
            get { return aRFCN; }
            internal set { aRFCN = value; }
        }

        /// <summary>
        ///  L2 pseudo length(frame.description) 
        /// </summary>
        public byte L2PseudoLength
        {
            get { return l2PseudoLength; }
            internal set { l2PseudoLength = value; }
        }
    
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            this.TvpLogPoint = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            this.TvpDataByteSize = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
            this.TvpProbeDataIdType = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            this.TvpNDataElement = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            this.IEIBcchReport = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            if (IEIBcchReport < 1 || IEIBcchReport > 1)
            {
                context.AddRangeFaultWarning("Information element has wrong value", this.IEIBcchReport, "Check Documentation for value list", cursor.BitPosition - 8, cursor.BitPosition - 1);
            }
            this.IEBcchLength = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            IeARFCN_16Bit ARFCN = new IeARFCN_16Bit();
            ARFCN.Decode(frame, cursor, context);
            this.ARFCN = ARFCN;
            L2PseudoLength = (byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 6));
            cursor.Move(2);
        }
    }
}
