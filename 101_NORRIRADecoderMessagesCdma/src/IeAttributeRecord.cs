using System;
using System.Collections.Generic;
using System.Text;
using System.Xml.Serialization;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using System.Collections.ObjectModel;

namespace NORRIRA.Decoder.Messages.Cdma
{
    [Serializable()]
    [GeneratedCodeAttribute("EMPSL","2.0 (C#.NET)")]
    public class IeAttributeRecord
    {
        byte _Length;
        public byte Length
        {
            get { return _Length; }
            internal set { _Length = value; }
        }
        byte _AttributeID;
        public byte AttributeID
        {
            get { return _AttributeID; }
            internal set { _AttributeID = value; }
        }
        TagComplexAttribute _OptionalComplexAttribute;
        public TagComplexAttribute OptionalComplexAttribute
        {
            internal set {
                _OptionalComplexAttribute = value;
            }
            get {return _OptionalComplexAttribute;}
        }
        IeAttributeValueArray _OptionalSimplexAttributeValueArray;
        public IeAttributeValueArray OptionalSimplexAttributeValueArray
        {
            internal set {
                _OptionalSimplexAttributeValueArray = value;
            }
            get {return _OptionalSimplexAttributeValueArray;}
        }
        
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
			            Length = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            cursor.PushBitLimit(this.Length * 8);
            try
            {
                AttributeID = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                if( ((AttributeID & 0xFE) == 0) || (Length <= 3) )
                {
                    TagComplexAttribute ie = new TagComplexAttribute();
                    ie.Decode(frame,cursor,context, this.Length);
                    OptionalComplexAttribute = ie;
                }
                else
                {
                    IeAttributeValueArray ie = new IeAttributeValueArray();
                    ie.Decode(frame,cursor,context, (byte)(this.Length-2));
                    OptionalSimplexAttributeValueArray = ie;
                }
            }
            finally
            {
                cursor.PopBitLimit();
            }
        }
         
        [Serializable()]
        [GeneratedCodeAttribute("EMPSL","2.0 (C#.NET)")]
        public class TagComplexAttribute
        {
            ReadOnlyCollection<byte> m_attributeValueArray;
            public ReadOnlyCollection<byte> AttributeValueArray
            {
                get {
                    if (m_attributeValueArray == null)
                    {
                        m_attributeValueArray = new ReadOnlyCollection<byte>(new List<byte>());
                    }
                    return m_attributeValueArray;
                }
                internal set {
                    m_attributeValueArray = value;
                }
            }
            IeAttributeValueArray _ComplexAttributeValueArray;
            public IeAttributeValueArray ComplexAttributeValueArray
            {
                get { return _ComplexAttributeValueArray; }
                internal set { _ComplexAttributeValueArray = value; }
            }
            
			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context, byte Length)
            {
				                List<byte> backingField = new List<byte>(((Length-2)/2 <= 127) ? (int)(Length-2)/2 : 127);
                for (int i = 0; i < (Length-2)/2 && (i < 127); i++)
                {
                    backingField.Add(DataBitConverter.ToByteBigEndian(frame.Data, cursor));
                }
                this.AttributeValueArray = new ReadOnlyCollection<byte>(backingField);
                IeAttributeValueArray ie = new IeAttributeValueArray();
                ie.Decode(frame,cursor,context, (byte)((Length-2)/2));
                ComplexAttributeValueArray = ie;
            }
        }
    }
}
