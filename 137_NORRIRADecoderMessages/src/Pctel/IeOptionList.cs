using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.DataModel;

namespace NORRIRA.Decoder.Messages.Pctel
{
    [Serializable]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeOptionList
    {
        ReadOnlyCollection<OptionsElement> m_options;
        IeAsn1DerLength _length;
        public IeAsn1DerLength IeLength
        { 
            get
            {
                return _length;
            }  
            internal set
            {
                _length = value;
            }
        }
              
        public ReadOnlyCollection<OptionsElement> Options
        { 
            get
            {
                if (m_options == null)
                {
                    m_options = new ReadOnlyCollection<OptionsElement>(new List<OptionsElement>());
                }
                return m_options;
            }  
            internal set
            {
                m_options = value;
            }
        }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            IeAsn1DerLength length = new IeAsn1DerLength();
            length.Decode(frame, cursor, context);
            IeLength = length;
            cursor.PushBitLimit((Int32)IeLength.Value * 8);
            try
            {
                List<OptionsElement> options = new List<OptionsElement>();
                while (cursor.BitsLeft > 0)
                {
                    OptionsElement element = new OptionsElement();
                    element.Decode(frame, cursor, context);
                    options.Add(element);
                }
                Options = new ReadOnlyCollection<OptionsElement>(options);
            }
            finally
            {
                cursor.PopBitLimit();
            }
        }

        [Serializable]
        [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class OptionsElement
        {
            IeAsn1DerTag _tag;
            IeOption _option;
            public IeAsn1DerTag Tag
            { 
                get
                {
                    return _tag;
                }  
                internal set
                {
                    _tag = value;
                }
            }

            public IeOption Option
            {
                get
                {
                    return _option;
                }
                internal set
                {
                    _option = value;
                }
            }

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                IeAsn1DerTag tag = new IeAsn1DerTag();
                tag.Decode(frame, cursor, context);
                Tag = tag; 
                IeOption option = new IeOption(); 
                option.Decode(frame, cursor, context);
                Option = option;
            }
        }
    }
}
