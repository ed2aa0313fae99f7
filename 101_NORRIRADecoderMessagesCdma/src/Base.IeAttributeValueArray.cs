using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Text;
using System.CodeDom.Compiler;

using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.Cdma
{
    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [Serializable()]
    public class IeAttributeValueArray
    {
        private System.Collections.ObjectModel.ReadOnlyCollection<byte> m_attributeValueArray;
        
        /// <summary>
        /// Values for each active attribute.
        /// </summary>
        public System.Collections.ObjectModel.ReadOnlyCollection<byte> AttributeValueArray 
        { 
            get
            {
                if (this.m_attributeValueArray == null)
                {
                    this.m_attributeValueArray = new ReadOnlyCollection<byte>(new List<byte>());
                }

                return this.m_attributeValueArray; 
            }
            
            internal set
            {
                this.m_attributeValueArray = value;
            }
        }
        
        /// <summary>
        /// Decode IeAttributeValueArray
        /// </summary>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context, byte length)
        {
            // Cap to up to 256
            int loopMaxCountAttributeValueArray_loop = (length > 256) ? 256 : length;

            List<byte> localAttributeValueArray = new List<byte>(loopMaxCountAttributeValueArray_loop);
            for (int i = 0; i < loopMaxCountAttributeValueArray_loop; ++i)
            {
                localAttributeValueArray.Add(DataBitConverter.ToByteBigEndian(frame.Data, cursor));
            }

            this.AttributeValueArray = new ReadOnlyCollection<byte>(localAttributeValueArray);
        }
    }
}
