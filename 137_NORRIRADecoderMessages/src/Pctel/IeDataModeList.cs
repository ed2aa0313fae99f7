/*
 * Decodes a length-prefixed list of data mode codes, each preceded by its own tag. Decode reads
 * the length, limits the cursor to that many bytes, collects entries until the limit is exhausted,
 * then publishes them as a read-only collection and pops the limit. Entries share nothing with the
 * list but the cursor they advance.
 */
namespace NORRIRA.Decoder.Messages.Pctel
{
    using System;
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;

    [Serializable, GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeDataModeList
    {
        private ReadOnlyCollection<DataModeCodesElement> m_dataModeCodes;
        private IeAsn1DerLength m_ieLength;

        public IeAsn1DerLength IeLength
        {
            get
            {
                return m_ieLength;
            }
            internal set
            {
                m_ieLength = value;
            }
        }

        public ReadOnlyCollection<DataModeCodesElement> DataModeCodes
        {
            // Before Decode has run this yields an empty collection rather than null, caching it
            // on first use.
            get
            {
                if (m_dataModeCodes == null)
                {
                    m_dataModeCodes = new ReadOnlyCollection<DataModeCodesElement>(new List<DataModeCodesElement>());
                }
                return m_dataModeCodes;
            }
            internal set
            {
                m_dataModeCodes = value;
            }
        }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            IeAsn1DerLength length = new IeAsn1DerLength();
            length.Decode(frame, cursor, context);
            IeLength = length;
            // Multiplying by 8 converts the byte count to bits; for a length of 4 the entries may
            // read at most 32 bits.
            cursor.PushBitLimit((int)IeLength.Value * 8);
            try
            {
                List<DataModeCodesElement> elements = new List<DataModeCodesElement>();
                // A length of zero gives no iterations and an empty DataModeCodes.
                while (cursor.BitsLeft > 0)
                {
                    DataModeCodesElement element = new DataModeCodesElement();
                    element.Decode(frame, cursor, context);
                    elements.Add(element);
                }
                // The collection is assigned only after every entry has decoded; if one throws,
                // DataModeCodes keeps its earlier value.
                DataModeCodes = new ReadOnlyCollection<DataModeCodesElement>(elements);
            }
            finally
            {
                // Pops the limit pushed above whether or not decoding succeeded.
                cursor.PopBitLimit();
            }
        }

        [Serializable, GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class DataModeCodesElement
        {
            private IeAsn1DerTag m_tag;
            private IeDataModeCode m_dataModeCode;

            public IeAsn1DerTag Tag
            {
                get
                {
                    return m_tag;
                }
                internal set
                {
                    m_tag = value;
                }
            }

            public IeDataModeCode DataModeCode
            {
                get
                {
                    return m_dataModeCode;
                }
                internal set
                {
                    m_dataModeCode = value;
                }
            }

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                // The tag is read ahead of the code and kept as is; no tag value is rejected.
                IeAsn1DerTag tag = new IeAsn1DerTag();
                tag.Decode(frame, cursor, context);
                Tag = tag;
                IeDataModeCode dataModeCode = new IeDataModeCode();
                dataModeCode.Decode(frame, cursor, context);
                DataModeCode = dataModeCode;
            }
        }
    }
}
