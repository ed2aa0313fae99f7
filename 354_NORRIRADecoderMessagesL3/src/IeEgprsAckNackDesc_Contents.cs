using System;
using System.CodeDom.Compiler;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.L3
{
    [Serializable()]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeEgprsAckNackDesc_Contents
    {

        public byte FINAL_ACK_INDICATION
        {
            get;
            internal set;
        }

        public byte BEGINNING_OF_WINDOW
        {
            get;
            internal set;
        }

        public byte END_OF_WINDOW
        {
            get;
            internal set;
        }

        public ushort STARTING_SEQUENCE_NUMBER
        {
            get;
            internal set;
        }

        public byte usesCompression
        {
            get;
            internal set;
        }
        public IeEgprsAckNackDesc_CRBB Optionalcrbb
        {
            get;
            internal set;
        }
        public TagUNCOMPRESSED OptionalUNCOMPRESSED
        {
            get;
            internal set;
        }
        [Serializable()]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagUNCOMPRESSED
        {
            public IeEgprsAckNackDesc_URBB OptionalUrbbCompressedAndUncompressed
            {
                get;
                internal set;
            }
            public IeEgprsAckNackDesc_URBB OptionalUrbbUncompressedOnly
            {
                get;
                internal set;
            }
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context, ushort STARTING_SEQUENCE_NUMBER, byte usesCompression, IeEgprsAckNackDesc_CRBB Optionalcrbb)
            {
                if (usesCompression == 1)
                {
                    IeEgprsAckNackDesc_URBB tmpUrbbCompressedAndUncompressed = new IeEgprsAckNackDesc_URBB();
                    tmpUrbbCompressedAndUncompressed.Decode(frame, cursor, context, Optionalcrbb.EndingBSN);
                    OptionalUrbbCompressedAndUncompressed = tmpUrbbCompressedAndUncompressed;
                }
                else
                {
                    IeEgprsAckNackDesc_URBB tmpUrbbUncompressedOnly = new IeEgprsAckNackDesc_URBB();
                    tmpUrbbUncompressedOnly.Decode(frame, cursor, context, STARTING_SEQUENCE_NUMBER);
                    OptionalUrbbUncompressedOnly = tmpUrbbUncompressedOnly;
                }
            }

        }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context, byte length)
        {
            cursor.PushBitLimit(length);
            try
            {
                FINAL_ACK_INDICATION = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                BEGINNING_OF_WINDOW = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                END_OF_WINDOW = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                STARTING_SEQUENCE_NUMBER = (ushort)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 11);
                usesCompression = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                if (usesCompression == 1)
                {
                    IeEgprsAckNackDesc_CRBB tmpcrbb = new IeEgprsAckNackDesc_CRBB();
                    tmpcrbb.Decode(frame, cursor, context, STARTING_SEQUENCE_NUMBER);
                    Optionalcrbb = tmpcrbb;
                }
                if (cursor.BitsLeft > 0)
                {
                    TagUNCOMPRESSED tmpUNCOMPRESSED = new TagUNCOMPRESSED();
                    tmpUNCOMPRESSED.Decode(frame, cursor, context, STARTING_SEQUENCE_NUMBER, usesCompression, Optionalcrbb);
                    OptionalUNCOMPRESSED = tmpUNCOMPRESSED;
                }
            }
            finally
            {
                cursor.PopBitLimit();
            }
        }
    }
}
