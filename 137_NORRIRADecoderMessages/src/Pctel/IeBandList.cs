/*
 * Decodes a length-prefixed list of band parameter entries: the length comes first, the cursor is
 * then fenced to that many bytes, and tagged entries are read back to back until the fence is
 * reached. Each entry reads its own tag and then its band parameters, so the list and its entries
 * share only the cursor, whose position advances with every read.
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
    public class IeBandList
    {
        private ReadOnlyCollection<BandParamsElement> m_bandParams;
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

        public ReadOnlyCollection<BandParamsElement> BandParams
        {
            // Never returns null: before any decode the getter caches and returns an empty
            // read-only collection.
            get
            {
                if (m_bandParams == null)
                {
                    m_bandParams = new ReadOnlyCollection<BandParamsElement>(new List<BandParamsElement>());
                }
                return m_bandParams;
            }
            internal set
            {
                m_bandParams = value;
            }
        }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            IeAsn1DerLength length = new IeAsn1DerLength();
            length.Decode(frame, cursor, context);
            IeLength = length;
            // The length counts bytes and the cursor counts bits, so a length of 5 sets a 40-bit
            // limit that entries cannot read past.
            cursor.PushBitLimit((int)IeLength.Value * 8);
            try
            {
                List<BandParamsElement> elements = new List<BandParamsElement>();
                // A length of zero leaves no bits, so the loop never runs and BandParams becomes
                // empty.
                while (cursor.BitsLeft > 0)
                {
                    BandParamsElement element = new BandParamsElement();
                    element.Decode(frame, cursor, context);
                    elements.Add(element);
                }
                BandParams = new ReadOnlyCollection<BandParamsElement>(elements);
            }
            finally
            {
                // Runs in finally so the caller's outer limit comes back even when an entry's
                // decode throws.
                cursor.PopBitLimit();
            }
        }

        [Serializable, GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class BandParamsElement
        {
            private IeAsn1DerTag m_tag;
            private IeBandParams m_bandParam;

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

            public IeBandParams BandParam
            {
                get
                {
                    return m_bandParam;
                }
                internal set
                {
                    m_bandParam = value;
                }
            }

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                // The tag is stored but not checked, so any tag value is taken before the band
                // parameters are read.
                IeAsn1DerTag tag = new IeAsn1DerTag();
                tag.Decode(frame, cursor, context);
                Tag = tag;
                IeBandParams bandParam = new IeBandParams();
                bandParam.Decode(frame, cursor, context);
                BandParam = bandParam;
            }
        }
    }
}
