using System;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.L3;

namespace NORRIRA.Decoder.Messages.BraneNia
{
	[Serializable]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeTtiInfo
	{
        /// <summary>
        /// Record length
        /// </summary> 
        private byte length;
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

        private uint ttiCount;
        public uint TtiCount
        {
            get
            {
                return ttiCount;
            }
            internal set
            {
                ttiCount = value;
            }
        }

        private byte firstSubframeND;
        public byte FirstSubframeND
        {
            get
            {
                return firstSubframeND;
            }
            internal set
            {
                firstSubframeND = value;
            }
        }

        private byte cbIndex;
        public byte CbIndex
        {
            get
            {
                return cbIndex;
            }
            internal set
            {
                cbIndex = value;
            }
        }

        private ushort combinedFrameNumberTimestamp;
        public ushort CombinedFrameNumber_Timestamp
        {
            get
            {
                return combinedFrameNumberTimestamp;
            }
            internal set
            {
                combinedFrameNumberTimestamp = value;
            }
        }



        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			Length = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			TtiCount = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
			FirstSubframeND = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			CbIndex = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			CombinedFrameNumber_Timestamp = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
		}
	}
}
