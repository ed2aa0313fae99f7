using System;
using System.CodeDom.Compiler;
using System.Security.Permissions;
using System.Collections.ObjectModel;
using NORRIRA.DataModel;
using System.Text;
using System.Workflow.ComponentModel;
using System.Workflow.ComponentModel.Design;
using System.Workflow.ComponentModel.Compiler;
using System.Workflow.ComponentModel.Serialization;
using System.Collections.Generic;
using NORRIRA.Decoder.Framework;
namespace NORRIRA.Decoder.Messages.BraneNia
{
    [Serializable()]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeRawBitData
    {
        
        private byte m_length = 0;
        
        private ReadOnlyCollection<byte> m_rawDataList;
        
        public byte Length
        {
            get
            {
                return m_length;
            }
            internal set
            {
                m_length = value;
            }
        }
        
        public ReadOnlyCollection<byte> RawDataList
        {
            get
            {
                if ((m_rawDataList == null))
                {
                    m_rawDataList = new ReadOnlyCollection<byte>(new List<byte>());
                }
                return m_rawDataList;
            }
            internal set
            {
                m_rawDataList = value;
            }
        }
        
        /// <summary>
        /// Decodes data from a bit array and fills the class attributes with extracted information.
        /// </summary>
        /// <param name="frame">DataFrame. The data</param>
        /// <param name="cursor">Cursor. The cursor to set the initial bit position, and will be set to the last bit position after parsing.</param>
        /// <param name="context">DecoderContext. The decoder context</param>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            Length = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            List<byte> array = new System.Collections.Generic.List<byte>(((int)((Length > 256 
                            ? 256 : Length))));
            for (int i = 0; (i 
                        < Length); i = (i + 1))
            {
                // Check if there's enough data left.

                if (((cursor.BitsLeft < 8) 
                            || (i >= 256)))
                {
                    break;
                }

                array.Add(NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor));
            }
            // Populate it back to the message
            RawDataList = new ReadOnlyCollection<byte>(array);
        }
    }
}
