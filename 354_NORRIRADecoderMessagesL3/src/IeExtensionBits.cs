using System;
using System.Text;
using System.Collections.Generic;
using System.Collections.ObjectModel;

using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.L3
{
    /// <summary>
    /// Describes The Extension Bits (See 44.018 v11.6.0)
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Serializable]
    public partial class IeExtensionBits
    {
        
        /// <summary>
        /// Gets the LENGTH
        /// </summary>
        public byte Length
        {
            get;
            internal set;
        }

        private ReadOnlyCollection<byte> m_extensionBits;
		
        /// <summary>
        /// Gets the EXTENSION_BITS
        /// </summary>
        public ReadOnlyCollection<byte> ExtensionBits
        {
            get
            {
                if (m_extensionBits == null)
                {
                    m_extensionBits = new ReadOnlyCollection<byte>(new List<byte>());
                }

                return m_extensionBits;
            }
            internal set { m_extensionBits = value; }
        }
        
        /// <summary>
        /// Decode method 
        /// </summary>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            Length = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 6);
            List<byte> extensionBitsArray = new List<byte>((Length+1)<= 65?(Length+1):65);
            for (int i = 0; i < 65 && i < Length+1; ++i)
            {
                extensionBitsArray.Add((byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1));
            }
            ExtensionBits = new ReadOnlyCollection<byte>(extensionBitsArray);
        }
    }
}
