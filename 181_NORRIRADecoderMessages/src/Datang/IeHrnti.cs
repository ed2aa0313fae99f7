using System;
using NORRIRA.Core;
using NORRIRA.Decoder.Framework;
using NORRIRA.DataModel;
using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Messages.Datang
{
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeHrnti
    {
        private byte _HrntiFlag;

        public byte HrntiFlag
        {
            get { return _HrntiFlag; }
            internal set { _HrntiFlag = value; }
        }
        private TagHrnti _OptionalHrnti;

        public TagHrnti OptionalHrnti
        {
            get { return _OptionalHrnti; }
            internal set { _OptionalHrnti = value; }
        }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            HrntiFlag = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            if (HrntiFlag == 1)
            {
                TagHrnti tempHrnti = new TagHrnti();
                tempHrnti.Decode(frame, cursor, context);
                OptionalHrnti = tempHrnti;
            }
        }


        //----------------------- Embedded Messages Start ----------------------
        [Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagHrnti
        {
            private ushort _Hrnti;

            public ushort Hrnti
            {
                get { return _Hrnti; }
                internal set { _Hrnti = value; }
            }

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                Hrnti = DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
            }
        }
        //----------------------- Embedded Messages End ------------------------
    }
}
