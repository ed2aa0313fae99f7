using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Text;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.SharedUtility
{
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeHexString_8bit
    {
        ReadOnlyCollection<byte> m_charArray;
        public ReadOnlyCollection<byte> CharArray { 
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

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context, int numberOfOctets)
        {
            //create a new list with the number of bytes in it. (will be truncated by the fact that we are not adding to it.)
            List<byte> list = new List<byte>( numberOfOctets );
            for( int i = 0; i < numberOfOctets; ++i )
            {
                if (cursor.BitsLeft > 7)
                    list.Add( DataBitConverter.ToByteBigEndian( frame.Data, cursor ) );
                else
                    break;
            }
            CharArray = new ReadOnlyCollection<byte>(list);
        }

        /// <summary>
        /// Show printable characters as string.
        /// </summary>
        public string String
        {
            get
            {
                byte val;
                string temp = string.Empty;
                if (this.CharArray != null)
                {
                    foreach( byte ch in CharArray)
                {
                    val = ch;
                    if( val<32 || val>127 )         // not printable
                        temp += '_';
                    else
                        temp+=(char)val;
                }
                }
                return temp;
            }
        }
    }
}
