using System;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.Nokia
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Serializable()]
    public class IeNokiaFtdString
    {
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        [Serializable()]
        public class TagUNICODE
        {
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
            }
        }

        private byte mLength;
        private byte misUnicode;
        private byte mStringLength;
        private TagUNICODE mOptionalUNICODE;
        private IeAsciiString_8bit mOptionalValue;

        public byte Length {
            get {
                return mLength;
            }
            internal set {
                mLength = value;
            }
        }

        public byte isUnicode {
            get {
                return misUnicode;
            }
            internal set {
                misUnicode = value;
            }
        }

        public byte StringLength {
            get {
                return mStringLength;
            }
            internal set {
                mStringLength = value;
            }
        }

        public TagUNICODE OptionalUNICODE {
            get {
                return mOptionalUNICODE;
            }
            internal set {
                mOptionalUNICODE = value;
            }
        }
        public IeAsciiString_8bit OptionalValue {
            get {
                return mOptionalValue;
            }
            internal set {
                mOptionalValue = value;
            }
        }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            Length = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            cursor.PushBitLimit((Length - 3) * 8);
            try {
                isUnicode = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                StringLength = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 7);
                if (isUnicode == 1) {
                    TagUNICODE mOptionalUNICODE = new TagUNICODE();
                    mOptionalUNICODE.Decode(frame, cursor, context);
                    OptionalUNICODE = mOptionalUNICODE;
                } else {
                    IeAsciiString_8bit mOptionalValue = new IeAsciiString_8bit();
                    mOptionalValue.Decode(frame, cursor, context, (ushort)(byte)(StringLength - 1));
                    OptionalValue = mOptionalValue;
                }
            } finally {
                cursor.PopBitLimit();
            }
        }
    }
}
