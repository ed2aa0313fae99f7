namespace NORRIRA.Decoder.Messages.Qualcomm
{
    using System;
    using System.CodeDom.Compiler;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;

    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeQ_HsdpaConfig_DchspaParameters
    {
        private Byte m_STTDEnabled;
        private Byte m_DcHspaEnabled;
        private TagEnabled m_OptionalEnabled;

        public Byte STTDEnabled
        {
            get { return this.m_STTDEnabled; }
            internal set { this.m_STTDEnabled = value; }
        }

        public Byte DcHspaEnabled
        {
            get { return this.m_DcHspaEnabled; }
            internal set { this.m_DcHspaEnabled = value; }
        }

        public TagEnabled OptionalEnabled
        {
            get { return this.m_OptionalEnabled; }
            internal set { this.m_OptionalEnabled = value; }
        }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context, Byte VersionNumber)
        {
            cursor.Move(6 /* Reserved */);
            this.STTDEnabled = (Byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1));
            this.DcHspaEnabled = (Byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1));
            switch (this.DcHspaEnabled)
            {
                case 1:
                    TagEnabled OptionalEnabled = new TagEnabled();
                    OptionalEnabled.Decode(frame, cursor, context);
                    this.OptionalEnabled = OptionalEnabled;
                    break;
            }
        }

        [Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagEnabled
        {
            private UInt16 m_ScramblingCode;
            private UInt16 m_Frequency;
            private Byte m_CellDbIndex;
            private Byte m_HsInfoTableIndex;
            private SByte m_MPO;

            public UInt16 ScramblingCode
            {
                get { return this.m_ScramblingCode; }
                internal set { this.m_ScramblingCode = value; }
            }

            public UInt16 Frequency
            {
                get { return this.m_Frequency; }
                internal set { this.m_Frequency = value; }
            }

            public Byte CellDbIndex
            {
                get { return this.m_CellDbIndex; }
                internal set { this.m_CellDbIndex = value; }
            }

            public Byte HsInfoTableIndex
            {
                get { return this.m_HsInfoTableIndex; }
                internal set { this.m_HsInfoTableIndex = value; }
            }

            public SByte MPO
            {
                get { return this.m_MPO; }
                internal set { this.m_MPO = value; }
            }

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                this.ScramblingCode = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
                this.Frequency = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
                this.CellDbIndex = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                this.HsInfoTableIndex = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                this.MPO = DataBitConverter.ToSByteBigEndian(frame.Data, cursor);
            }
        }
    }
}
