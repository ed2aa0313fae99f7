using System;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.Qualcomm
{
    /// <summary>
    /// Represents the IeCellInfo information element.
    /// </summary>
    [Serializable]
    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
public class IeCellInfo
	{
        ushort uarfcn;
        byte cellId;
        sbyte filteredRscp;
        TypeOfCell typeOfCell;
        byte inJdcs;
        byte intraSecondaryFreqInd;
        ushort ts0StartPosition;
        ushort subFrameOffset;
        ushort metricM;
        ushort metricMPrime;
        /// <summary>
        /// Get value of Uarfcn
        /// </summary>
        public ushort Uarfcn
        {
            get
            {
                return uarfcn;
            }
            internal set
            {
                uarfcn = value;
            }
        }

        /// <summary>
        /// Get value of CellId
        /// </summary>
        public byte CellId
        {
            get
            {
                return cellId;
            }
            internal set
            {
                cellId = value;
            }
        }

        /// <summary>
        /// Get value of FilteredRscp
        /// </summary>
        public sbyte FilteredRscp
        {
            get
            {
                return filteredRscp;
            }
            internal set
            {
                filteredRscp = value;
            }
        }

        /// <summary>
        /// Get value of TypeOfCell
        /// </summary>
        public TypeOfCell TypeOfCell
        {
            get
            {
                return typeOfCell;
            }
            internal set
            {
                typeOfCell = value;
            }
        }

        /// <summary>
        /// Get value of InJdcs
        /// </summary>
        public byte InJdcs
        {
            get
            {
                return inJdcs;
            }
            internal set
            {
                inJdcs = value;
            }
        }

        /// <summary>
        /// Get value of IntraSecondaryFreqInd
        /// </summary>
        public byte IntraSecondaryFreqInd
        {
            get
            {
                return intraSecondaryFreqInd;
            }
            internal set
            {
                intraSecondaryFreqInd = value;
            }
        }

        /// <summary>
        /// Get value of Ts0StartPosition
        /// </summary>
        public ushort Ts0StartPosition
        {
            get
            {
                return ts0StartPosition;
            }
            internal set
            {
                ts0StartPosition = value;
            }
        }

        /// <summary>
        /// Get value of SubFrameOffset
        /// </summary>
        public ushort SubFrameOffset
        {
            get
            {
                return subFrameOffset;
            }
            internal set
            {
                subFrameOffset = value;
            }
        }

        /// <summary>
        /// Get value of MetricM
        /// </summary>
        public ushort MetricM
        {
            get
            {
                return metricM;
            }
            internal set
            {
                metricM = value;
            }
        }

        /// <summary>
        /// Get value of MetricMPrime
        /// </summary>
        public ushort MetricMPrime
        {
            get
            {
                return metricMPrime;
            }
            internal set
            {
                metricMPrime = value;
            }
        }

        /// <summary>
        /// Decode the data frame
        /// </summary>
        /// <param name="frame">Data frame that holds the data being decoded</param>
        /// <param name="cursor">Cursor that marks decoder's current position</param>
        /// <param name="context">decoder context with common data</param>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            UInt32 firstWord = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 32);
            Byte[] firstBytes = new Byte[4];
            Cursor firstCursor = new ReverseCursor(32, true);
            firstBytes[0] = (Byte)((firstWord >> 24) & 0xFF);
            firstBytes[1] = (Byte)((firstWord >> 16) & 0xFF);
            firstBytes[2] = (Byte)((firstWord >> 8) & 0xFF);
            firstBytes[3] = (Byte)(firstWord & 0xFF);
            this.Uarfcn = (UInt16)(DataBitConverter.ToUInt32BigEndian(firstBytes, firstCursor, 14));
            this.CellId = (Byte)(DataBitConverter.ToUInt32BigEndian(firstBytes, firstCursor, 7));
            this.FilteredRscp = DataBitConverter.ToSByteBigEndian(new NORRIRA.Core.Data(firstBytes), firstCursor);
            int cellType = (int)DataBitConverter.ToUInt32BigEndian(firstBytes, firstCursor, 2);
            this.TypeOfCell = (TypeOfCell)cellType;
            InJdcs = (Byte)(DataBitConverter.ToUInt32BigEndian(firstBytes, firstCursor, 1));

            UInt32 secondWord = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 32);
            Byte[] secondBytes = new Byte[4];
            Cursor secondCursor = new ReverseCursor(32, true);
            secondBytes[0] = (Byte)((secondWord >> 24) & 0xFF);
            secondBytes[1] = (Byte)((secondWord >> 16) & 0xFF);
            secondBytes[2] = (Byte)((secondWord >> 8) & 0xFF);
            secondBytes[3] = (Byte)(secondWord & 0xFF);
            IntraSecondaryFreqInd = (Byte)(DataBitConverter.ToUInt32BigEndian(secondBytes, secondCursor, 1));
            secondCursor.Move(31);

            UInt32 thirdWord = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 32);
            Byte[] thirdBytes = new Byte[4];
            Cursor thirdCursor = new ReverseCursor(32, true);
            thirdBytes[0] = (Byte)((thirdWord >> 24) & 0xFF);
            thirdBytes[1] = (Byte)((thirdWord >> 16) & 0xFF);
            thirdBytes[2] = (Byte)((thirdWord >> 8) & 0xFF);
            thirdBytes[3] = (Byte)(thirdWord & 0xFF);
            Ts0StartPosition = DataBitConverter.ToUInt16BigEndian(thirdBytes, thirdCursor);
            SubFrameOffset = (UInt16)(DataBitConverter.ToUInt32BigEndian(thirdBytes, thirdCursor, 13));
            thirdCursor.Move(3);

            this.MetricM = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            this.MetricMPrime = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
        }
    }
}
