namespace NORRIRA.Decoder.Messages.Drt
{
    using System;
    using System.CodeDom.Compiler;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;

    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeUlMapCollaborativeSmData
    {
        private ushort m_cidA;

        private ushort m_uiucA;

        private ushort m_cidB;

        private ushort m_uiucB;

        public ushort CidA
        {
            get
            {
                return this.m_cidA;
            }

            internal set
            {
                this.m_cidA = value;
            }
        }

        public ushort UiucA
        {
            get
            {
                return this.m_uiucA;
            }

            internal set
            {
                this.m_uiucA = value;
            }
        }

        public ushort CidB
        {
            get
            {
                return this.m_cidB;
            }

            internal set
            {
                this.m_cidB = value;
            }
        }

        public ushort UiucB
        {
            get
            {
                return this.m_uiucB;
            }

            internal set
            {
                this.m_uiucB = value;
            }
        }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            this.CidA = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            this.UiucA = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            this.CidB = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            this.UiucB = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
        }

        public IeUlMapCollaborativeSmData()
        {
        }
    }
}
