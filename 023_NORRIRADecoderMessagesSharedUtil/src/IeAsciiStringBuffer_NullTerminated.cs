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
    /// Represents an ASCII character array.  NOTE: The decoding of this IE
    /// properly handles the presence of the Null Terminated character. 
    /// 
    /// IE version decoding the name of the x2 interface setup message
    /// </summary>
    [Serializable]
    [GeneratedCode ("EMPSL", "2.0 (C#.NET)")]
    public class IeAsciiStringBuffer_NullTerminated
    {
        private const int MaxLength = 512;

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
        /// Decodes Ascii encoded data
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
                byte letter = DataBitConverter.ToByteBigEndian(frame.Data, cursor);

                if (chars.Count < MaxLength)
                {
                    chars.Add(letter);
                }
                foundNullTerminatedCharacter = letter == 0;

                if (frame.Data.Count == chars.Count && letter != 0)
                {
                    // The null character was missing but add it in to the list
                    // that we are collecting so that we can complete this string
                    chars.Add(0);
                    foundNullTerminatedCharacter = true;
                }
            }
            CharArray = new System.Collections.ObjectModel.ReadOnlyCollection<byte>(chars);
        }

        /// <summary>
        /// Returns an ASCII encoded C# string from the data read
        /// </summary>
        /// <returns>A string in C# ASCII encoding</returns>
        public string String
        {
            get
            {
                //
                // Use ASCII encoding to convert the characters read to a C# string
                //
                return string.Format("{0}", Encoding.ASCII.GetString(this.CharArray));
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
