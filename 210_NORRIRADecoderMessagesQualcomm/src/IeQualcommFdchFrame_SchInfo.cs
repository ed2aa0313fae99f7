using System;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.Qualcomm
{
    [Serializable]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeQualcommFdchFrame_SchInfo
    {
        private byte forSchRc;
        private ushort forSch0MuxOption;
        private byte schFrameLength;
        private byte sch0NumBits;
        private byte numMuxPduPerSchFrame;
        private byte numLtuPerSchFrame;

        public byte FOR_SCH_RC
        {
            get { return forSchRc; }
            internal set { forSchRc = value; }
        }
        public ushort FOR_SCH0_MUX_OPTION
        {
            get { return forSch0MuxOption; }
            internal set { forSch0MuxOption = value; }
        }
        public byte SCH_FRAME_LENGTH
        {
            get { return schFrameLength; }
            internal set { schFrameLength = value; }
        }
        public byte SCH0_NUM_BITS
        {
            get { return sch0NumBits; }
            internal set { sch0NumBits = value; }
        }
        public byte NUM_MUXPDU_PER_SCH_FRAME
        {
            get { return numMuxPduPerSchFrame; }
            internal set { numMuxPduPerSchFrame = value; }
        }
        public byte NUM_LTU_PER_SCH_FRAME
        {
            get { return numLtuPerSchFrame; }
            internal set { numLtuPerSchFrame = value; }
        }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            this.FOR_SCH_RC = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            this.FOR_SCH0_MUX_OPTION = DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
            this.SCH_FRAME_LENGTH = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            this.SCH0_NUM_BITS = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            this.NUM_MUXPDU_PER_SCH_FRAME = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            this.NUM_LTU_PER_SCH_FRAME = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
        }
    }
}
