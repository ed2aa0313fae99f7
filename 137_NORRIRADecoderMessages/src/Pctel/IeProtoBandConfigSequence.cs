using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.DataModel;

namespace NORRIRA.Decoder.Messages.Pctel
{
    [Serializable]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeProtoBandConfigSequence
    {
        ReadOnlyCollection<ProtoBandsElement> m_protoBands;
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
              
        public ReadOnlyCollection<ProtoBandsElement> ProtoBands
        { 
            get
            {
                if (m_protoBands == null)
                {
                    m_protoBands = new ReadOnlyCollection<ProtoBandsElement>(new List<ProtoBandsElement>());
                }

                return m_protoBands; 
            }  
            internal set
            {
                m_protoBands = value;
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
                List<ProtoBandsElement> protoBands = new List<ProtoBandsElement>();
                while (cursor.BitsLeft > 0)
                {
                    ProtoBandsElement element = new ProtoBandsElement();
                    element.Decode(frame, cursor, context);
                    protoBands.Add(element);
                }
                ProtoBands = new ReadOnlyCollection<ProtoBandsElement>(protoBands);
            }
            finally
            {
                cursor.PopBitLimit();
            }
        }


        [Serializable]
        [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class ProtoBandsElement
        {
            IeAsn1DerTag _tag;
            IeProtoBandConfig _protoBand;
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
              
            public IeProtoBandConfig ProtoBand
            { 
                get
                {
                    return _protoBand;
                }  
                internal set
                {
                    _protoBand = value;
                }
            }

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                IeAsn1DerTag tag = new IeAsn1DerTag();
                tag.Decode(frame, cursor, context);
                Tag = tag;
                IeProtoBandConfig protoBand = new IeProtoBandConfig();
                protoBand.Decode(frame, cursor, context);
                ProtoBand = protoBand;
            }
        }
    }
}
