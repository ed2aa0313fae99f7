using System;
using System.Xml.Serialization;

using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.BraneNia
{
    [Serializable]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeTvpRlcMacHeaderUL
    {
        NORRIRA.Decoder.Messages.L3.IeMacHeaderUL m_Header;
        /// <summary>
        /// Header.
        /// </summary>

        public NORRIRA.Decoder.Messages.L3.IeMacHeaderUL Header
        {
            get { return m_Header; }
            internal set { m_Header = value; }
        }

        TagMT m_OptionalMT;
        /// <summary>
        /// Optional_MT.
        /// </summary>

        public TagMT OptionalMT
        {
            get { return m_OptionalMT; }
            internal set { m_OptionalMT = value; }
        }


        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            cursor.PushBitLimit(24);
            try
            {
                NORRIRA.Decoder.Messages.L3.IeMacHeaderUL Header = new NORRIRA.Decoder.Messages.L3.IeMacHeaderUL();
                Header.Decode(frame, cursor, context);
                this.Header = Header;

                if (cursor.BitsLeft > 5)
                {
                    TagMT OptionalMT = new TagMT();
                    OptionalMT.Decode(frame, cursor, context);
                    this.OptionalMT = OptionalMT;
                }
            }
            finally
            {
                cursor.PopBitLimit();
            }
        }

        [Serializable]
        [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagMT
        {
            byte m_MessageType;
            /// <summary>
            /// MessageType.
            /// </summary>

            public byte MessageType
            {
                get { return m_MessageType; }
                internal set { m_MessageType = value; }
            }


            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                MessageType = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 6);
            }
        }
    }
}
