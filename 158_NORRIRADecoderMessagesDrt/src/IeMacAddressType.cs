using System;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.Drt
{
    // TLV-PARA(MacAddress):IeMacAddressType ::= {Byte1(0) ,Byte2(1) ,Byte3(2) ,Byte4(3) ,Byte5(4) ,Byte6(5) }
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeMacAddressType
    {
        #region Members
        // (Byte1  ::= 1-octet-integer )
        private byte _byte1;

        // (Byte2  ::= 1-octet-integer )
        private byte _byte2;

        // (Byte3  ::= 1-octet-integer )
        private byte _byte3;

        // (Byte4  ::= 1-octet-integer )
        private byte _byte4;

        // (Byte5  ::= 1-octet-integer )
        private byte _byte5;

        // (Byte6  ::= 1-octet-integer )
        private byte _byte6;

        // (Byte1  ::= 1-octet-integer )
        public byte Byte1
        {
            get
            {
                return _byte1;

            }
            internal set
            {
                _byte1 = value;
            }
        }

        // (Byte2  ::= 1-octet-integer )
        public byte Byte2
        {
            get
            {
                return _byte2;
            }

          internal  set
            {
                _byte2 = value;
            }
        }

        // (Byte3  ::= 1-octet-integer )
        public byte Byte3
        {
            get
            {
                return _byte3;
            }

          internal  set
            {
                _byte3 = value;
            }
        }

        // (Byte4  ::= 1-octet-integer )
        public byte Byte4
        {
            get
            {
                return _byte4;
            }

          internal  set
            {
                _byte4 = value;
            }
        }

        // (Byte5  ::= 1-octet-integer )
        public byte Byte5
        {
            get
            {
                return _byte5;
            }

          internal  set
            {
                _byte5 = value;
            }
        }

        // (Byte6  ::= 1-octet-integer )
        public byte Byte6
        {
            get
            {
                return _byte6;
            }

          internal  set
            {
                _byte6 = value;
            }
        }
        #endregion

        #region decode
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            this.Byte1 = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            this.Byte2 = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            this.Byte3 = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            this.Byte4 = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            this.Byte5 = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            this.Byte6 = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
        }
        #endregion
    }
}
