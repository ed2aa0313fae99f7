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
    public class IeMacDlBitrate
    {
        #region Fields (7) 

        private byte length;
        private uint transportBlockCapacity;
        private ushort tb1Received;
        private ushort tb2Received;
        private ushort maxDlTb1Size;
        private ushort maxDlTb2Size;
        private ushort emptyTxTti;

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

        public uint TransportBlockCapacity
        {
            get
            {
                return transportBlockCapacity;
            }
            internal set
            {
                transportBlockCapacity = value;
            }
        }

        public ushort Tb1Received
        {
            get
            {
                return tb1Received;
            }
            internal set
            {
                tb1Received = value;
            }
        }

        public ushort Tb2Received
        {
            get
            {
                return tb2Received;
            }
            internal set
            {
                tb2Received = value;
            }
        }

        public ushort MaxDlTb1Size
        {
            get
            {
                return maxDlTb1Size;
            }
            internal set
            {
                maxDlTb1Size = value;
            }
        }

        public ushort MaxDlTb2Size
        {
            get
            {
                return maxDlTb2Size;
            }
            internal set
            {
                maxDlTb2Size = value;
            }
        }

        public ushort EmptyTxTti
        {
            get
            {
                return emptyTxTti;
            }
            internal set
            {
                emptyTxTti = value;
            }
        }

        /// <summary>
        /// Decode IE Buffer
        /// </summary>
        /// <param name="frame"></param>
        /// <param name="cursor"></param>
        /// <returns></returns>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            this.Length = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            this.TransportBlockCapacity = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
            this.Tb1Received = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            this.Tb2Received = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            this.MaxDlTb1Size = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            this.MaxDlTb2Size = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            this.EmptyTxTti = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
        }

        public IeMacDlBitrate()
        {
        }
    }
}
