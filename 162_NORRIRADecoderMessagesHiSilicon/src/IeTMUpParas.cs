using System;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.HiSilicon
{
    [Serializable]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeTmUpParas
    {
        private SegmentationIndication mNoExplicitDiscard;
        private byte mPollByte;

        public SegmentationIndication SegmentationIndication
        {
            get { return mNoExplicitDiscard; }
            internal set { mNoExplicitDiscard = value; }
        }

        public byte noExplicitDiscard
        {
            get { return mPollByte; }
            internal set { mPollByte = value; }
        }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            int num2 = (int)DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 8);
            this.SegmentationIndication = (SegmentationIndication)num2;
            this.noExplicitDiscard = DataBitConverter.ToByteLittleEndian(frame.Data, cursor);
        }
    }

}
