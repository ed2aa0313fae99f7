namespace NORRIRA.Decoder.Messages.Cdma
{
    using System;
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.Text;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.IdentityRepository;

    [GeneratedCode("EMPSL", "2.0 (C#.NET)"), Serializable]
    public class Ie_3X_NUM_SUP_SHO_ARRAY
    {
        private ReadOnlyCollection<_3X_NUM_SUP_SHO_ARRAYElement> m__3X_NUM_SUP_SHO_ARRAY;

        public ReadOnlyCollection<_3X_NUM_SUP_SHO_ARRAYElement> _3X_NUM_SUP_SHO_ARRAY
        {
            get =>
                (m__3X_NUM_SUP_SHO_ARRAY ?? (m__3X_NUM_SUP_SHO_ARRAY = new List<_3X_NUM_SUP_SHO_ARRAYElement>().AsReadOnly()));
            internal set =>
                m__3X_NUM_SUP_SHO_ARRAY = value;
        }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context, byte NUM_SUP_SHO)
        {
            int capacity;
            if ((NUM_SUP_SHO + 1) <= 9)
            {
                capacity = NUM_SUP_SHO + 1;
            }
            else
            {
                capacity = 9;
            }
            List<_3X_NUM_SUP_SHO_ARRAYElement> list = new List<_3X_NUM_SUP_SHO_ARRAYElement>(capacity);
            for (int i = 0; (i < 9) && (i < (NUM_SUP_SHO + 1)); i++)
            {
                _3X_NUM_SUP_SHO_ARRAYElement item = new _3X_NUM_SUP_SHO_ARRAYElement();
                item.Decode(frame, cursor, context);
                list.Add(item);
            }
            this._3X_NUM_SUP_SHO_ARRAY = list.AsReadOnly();
        }

        [GeneratedCode("EMPSL", "2.0 (C#.NET)"), Serializable]
        public class _3X_NUM_SUP_SHO_ARRAYElement
        {
            private byte m__3X_SCH_LOW_INCL;
            private TagINCL_3X_SCH_LOW_INCL m_OptionalINCL_3X_SCH_LOW_INCL;
            private byte m__3X_SCH_HIGH_INCL;
            private TagINCL_3X_SCH_HIGH_INCL m_OptionalINCL_3X_SCH_HIGH_INCL;

            public byte _3X_SCH_LOW_INCL
            {
                get =>
                    m__3X_SCH_LOW_INCL;
                internal set =>
                    m__3X_SCH_LOW_INCL = value;
            }

            public TagINCL_3X_SCH_LOW_INCL OptionalINCL_3X_SCH_LOW_INCL
            {
                get =>
                    m_OptionalINCL_3X_SCH_LOW_INCL;
                internal set =>
                    m_OptionalINCL_3X_SCH_LOW_INCL = value;
            }

            public byte _3X_SCH_HIGH_INCL
            {
                get =>
                    m__3X_SCH_HIGH_INCL;
                internal set =>
                    m__3X_SCH_HIGH_INCL = value;
            }

            public TagINCL_3X_SCH_HIGH_INCL OptionalINCL_3X_SCH_HIGH_INCL
            {
                get =>
                    m_OptionalINCL_3X_SCH_HIGH_INCL;
                internal set =>
                    m_OptionalINCL_3X_SCH_HIGH_INCL = value;
            }

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                _3X_SCH_LOW_INCL = (byte) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                if (_3X_SCH_LOW_INCL == 1)
                {
                    TagINCL_3X_SCH_LOW_INCL item = new TagINCL_3X_SCH_LOW_INCL();
                    item.Decode(frame, cursor, context);
                    OptionalINCL_3X_SCH_LOW_INCL = item;
                }
                _3X_SCH_HIGH_INCL = (byte) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                if (_3X_SCH_HIGH_INCL == 1)
                {
                    TagINCL_3X_SCH_HIGH_INCL tagincl_3x_sch_high_incl = new TagINCL_3X_SCH_HIGH_INCL();
                    tagincl_3x_sch_high_incl.Decode(frame, cursor, context);
                    OptionalINCL_3X_SCH_HIGH_INCL = tagincl_3x_sch_high_incl;
                }
                return;
            }

            [GeneratedCode("EMPSL", "2.0 (C#.NET)"), Serializable]
            public class TagINCL_3X_SCH_HIGH_INCL
            {
                private byte m_QOF_MASK_ID_SCH_HIGH;
                private ushort m_CODE_CHAN_SCH_HIGH;

                public byte QOF_MASK_ID_SCH_HIGH
                {
                    get =>
                        m_QOF_MASK_ID_SCH_HIGH;
                    internal set =>
                        m_QOF_MASK_ID_SCH_HIGH = value;
                }

                public ushort CODE_CHAN_SCH_HIGH
                {
                    get =>
                        m_CODE_CHAN_SCH_HIGH;
                    internal set =>
                        m_CODE_CHAN_SCH_HIGH = value;
                }

                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                {
                    QOF_MASK_ID_SCH_HIGH = (byte) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
                    CODE_CHAN_SCH_HIGH = (ushort) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 11);
                }
            }

            [GeneratedCode("EMPSL", "2.0 (C#.NET)"), Serializable]
            public class TagINCL_3X_SCH_LOW_INCL
            {
                private byte m_QOF_MASK_ID_SCH_LOW;
                private ushort m_CODE_CHAN_SCH_LOW;

                public byte QOF_MASK_ID_SCH_LOW
                {
                    get =>
                        m_QOF_MASK_ID_SCH_LOW;
                    internal set =>
                        m_QOF_MASK_ID_SCH_LOW = value;
                }

                public ushort CODE_CHAN_SCH_LOW
                {
                    get =>
                        m_CODE_CHAN_SCH_LOW;
                    internal set =>
                        m_CODE_CHAN_SCH_LOW = value;
                }

                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                {
                    QOF_MASK_ID_SCH_LOW = (byte) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
                    CODE_CHAN_SCH_LOW = (ushort) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 11);
                }
            }
        }
    }
}
