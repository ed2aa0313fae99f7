namespace NORRIRA.Decoder.Messages.BraneNia
{
    using System;
    using System.CodeDom.Compiler;
    using System.Text;
    using Diagnostics = System.Diagnostics;
    using Linq = System.Linq;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.DataModel;
    using IeLengthType = System.Byte;

    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeTimeStampAndCfnAndOptionalSubFrameNumber
    {
        public IeTvpLength1_3 Length
        {
            get;
            internal set;
        }

        public uint TimeStamp
        {
            get;
            internal set;
        }

        public byte CFN
        {
            get;
            internal set;
        }

        public TagSubFrame OptionalSubFrame
        {
            get;
            internal set;
        }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            IeTvpLength1_3 lengthValueObject = new IeTvpLength1_3();
            lengthValueObject.Decode(frame, cursor, context);
            Length = lengthValueObject;
            cursor.PushBitLimit(this.Length.Length * 8);
            try
            {
                TimeStamp = (UInt32)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 32);
                CFN = (byte)DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                if (cursor.BitsLeft > 7)
                {
                    TagSubFrame tmpTagSubFrame = new TagSubFrame();
                    tmpTagSubFrame.Decode(frame, cursor, context);
                    OptionalSubFrame = tmpTagSubFrame;
                }
            }
            finally
            {
                cursor.PopBitLimit();
            }
        }

        [Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagSubFrame
        {
            public byte SubFrameNumber
            {
                get;
                internal set;
            }

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                SubFrameNumber = (byte)DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                if (this.SubFrameNumber > 4)
                {
                    context.AddRangeFaultWarning("SubFrameNumber", this.SubFrameNumber, "0..4", cursor.BitPosition - 8, cursor.BitPosition - 1);
                }
            }
        }
    }
}
