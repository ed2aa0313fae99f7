using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework;
using NORRIRA.DataModel;
using NORRIRA.Common.LANSARO;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.Pctel
{
    [Serializable()]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeIntegerList
    {
        private ReadOnlyCollection<ValuesElement> m_values;
        private IeAsn1DerLength m_Length;

        public IeAsn1DerLength IeLength
        {
            get
            {
                return m_Length;
            }
            internal set
            {
                m_Length = value;
            }
        }

        public ReadOnlyCollection<ValuesElement> Values
        {
            get
            {
                if ((m_values == null))
                {
                    m_values = new ReadOnlyCollection<ValuesElement>(new List<ValuesElement>());
                }
                return m_values;
            }
            internal set
            {
                m_values = value;
            }
        }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            IeAsn1DerLength length = new IeAsn1DerLength();
            length.Decode(frame, cursor, context);
            IeLength = length;
            cursor.PushBitLimit((int)IeLength.Value * 8);
            try
            {
                List<ValuesElement> _values = new List<ValuesElement>();
                while ((cursor.BitsLeft > 0))
                {
                    ValuesElement value = new ValuesElement();
                    value.Decode(frame, cursor, context);
                    _values.Add(value);
                }
                Values = new ReadOnlyCollection<ValuesElement>(_values);
            }
            finally
            {
                cursor.PopBitLimit();
            }
        }

        [Serializable()]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class ValuesElement
        {
            private IeAsn1DerTag m_Tag;
            private IeIntValue m_Value;

            public IeAsn1DerTag Tag
            {
                get
                {
                    return m_Tag;
                }
                internal set
                {
                    m_Tag = value;
                }
            }

            public IeIntValue Value
            {
                get
                {
                    return m_Value;
                }
                internal set
                {
                    m_Value = value;
                }
            }

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                IeAsn1DerTag value;
                value = new IeAsn1DerTag();
                value.Decode(frame, cursor, context);
                Tag = value;
                IeIntValue value2;
                value2 = new IeIntValue();
                value2.Decode(frame, cursor, context);
                Value = value2;
            }
        }
    }
}
