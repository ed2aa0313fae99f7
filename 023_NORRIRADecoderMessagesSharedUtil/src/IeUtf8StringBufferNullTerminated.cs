using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Text;
using NORRIRA.Decoder.Framework;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework.Text;

namespace NORRIRA.Decoder.Messages.SharedUtility
{
    /// <summary>
    /// Represents a NULL terminated UTF8 String
    /// </summary>
    [Serializable]
    [GeneratedCode ("EMPSL", "2.0 (C#.NET)")]
    public class IeUtf8StringBufferNullTerminated
    {
        //-------------------------------------------------------------------------------------------------
        // Private member declarations
        //-------------------------------------------------------------------------------------------------
        private System.Collections.ObjectModel.ReadOnlyCollection<byte> m_charArray;
    
        //-------------------------------------------------------------------------------------------------
        // Public member declarations
        //-------------------------------------------------------------------------------------------------
        public System.Collections.ObjectModel.ReadOnlyCollection<byte> CharArray
        {
            get
            {
                if (m_charArray == null)
                {
                    m_charArray = new ReadOnlyCollection<byte>(new List<byte>());
                }
                return m_charArray;
            }
            internal set
            {
                m_charArray = value;
            }
        }
        
        /// <summary>
        /// Decodes UTF-8 encoded data
        /// </summary>
        /// <param name="frame">The data frame to decode</param>
        /// <param name="cursor">The cursor over the data frame</param>
        /// <param name="context">The decoder context</param>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            bool foundNullTerminatedCharacter = false;
            List<byte> chars = new List<byte>();
            while (!foundNullTerminatedCharacter)
            {
                byte unicodebyte = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                chars.Add(unicodebyte);
    
                foundNullTerminatedCharacter = (unicodebyte == ((byte)0));                
            }
            CharArray = new System.Collections.ObjectModel.ReadOnlyCollection<byte>(chars);
        }

        /// <summary>
        /// Returns a UTF-8 encoded C# string from the data read
        /// </summary>
        /// <returns>A string in C# UTF-8 encoding</returns>
        public string String
        {
            get
            {
                //
                // Use UTF8 encoding to convert the characters read to a C# string
                //
                return string.Format("{0}", Encoding.UTF8.GetString(this.CharArray)); // format string to not violate ISO-8859-1, CharArray is already UTF-8
            }
        }
        
        /// <summary>
        /// Returns a string rendering of this class instance
        /// </summary>
        /// <returns>A string rendering of this class instance</returns>
        public override string ToString()
        {
            //
            // Output the string itself
            //
            return String;
        }
    }
}
