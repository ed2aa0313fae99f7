using System;
using System.Text;
using NORRIRA.Decoder.Framework;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.Decoder.Messages.Internal;
using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Messages.BraneNia
{
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeTrChBitrate
    {
        #region Fields (6) 

        private byte length;
        private byte direction;
        private byte trChId;
        private ushort crcErrorsDLOrUnusedUL;
        private ushort numberOfBlocks;
        private uint numberOfBytes;

        #endregion Fields 

        public byte Length
        {
            get
            {
                return length;
            }
            internal set
            {
                length = value;
            }
        }

        public byte Direction
        {
            get
            {
                return direction;
            }
            internal set
            {
                direction = value;
            }
        }

        public byte TrChId
        {
            get
            {
                return trChId;
            }
            internal set
            {
                trChId = value;
            }
        }

        public ushort CrcErrorsDLOrUnusedUL
        {
            get
            {
                return crcErrorsDLOrUnusedUL;
            }
            internal set
            {
                crcErrorsDLOrUnusedUL = value;
            }
        }

        public ushort NumberOfBlocks
        {
            get
            {
                return numberOfBlocks;
            }
            internal set
            {
                numberOfBlocks = value;
            }
        }

        public uint NumberOfBytes
        {
            get
            {
                return numberOfBytes;
            }
            internal set
            {
                numberOfBytes = value;
            }
        }

        /// <summary>
        /// Decode IE Buffer
        /// </summary>
        /// <param name="frame"></param>
        /// <param name="cursor"></param>
        /// <param name="context">This value is used to determine in which IE the given Message/DataType is at</param>
        /// <returns></returns>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            this.Length = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            this.Direction = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            this.TrChId = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 7);
            if (this.TrChId > 32)
            {
                context.AddRangeFaultWarning(Constants.ErrorIE.VALUE_OUTSIDE_DEFINED_RANGE, this.TrChId, "TrChId", cursor.BitPosition - 7, cursor.BitPosition - 1);
            }
            this.CrcErrorsDLOrUnusedUL = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            this.NumberOfBlocks = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            this.NumberOfBytes = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
        }
        public IeTrChBitrate()
        {
        }
    }
}
