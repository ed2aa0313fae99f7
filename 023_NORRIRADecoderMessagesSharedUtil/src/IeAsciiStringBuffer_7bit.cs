using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.SharedUtility
{
    [Serializable] [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class IeAsciiStringBuffer_7bit
    {
        #region Fields
        private ReadOnlyCollection<Byte> m_charArray = null;
        #endregion

        #region Properties
        public ReadOnlyCollection<Byte> CharArray
        {
            get
            {
                if (this.m_charArray == null)
                {
                    this.m_charArray = new ReadOnlyCollection<Byte>(new List<Byte>());
                }

                return this.m_charArray;
            }

            internal set
            {
                this.m_charArray = value;
            }
        }

        #endregion

        #region Methods
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context, UInt32 numItems)
        {
            List<Byte> tmpCharArray = new List<Byte>();
            for (UInt32 i = 0; i < numItems; i++)
            {
                tmpCharArray.Add((Byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 7)));
            }

            this.CharArray = new ReadOnlyCollection<Byte>(tmpCharArray);
        }
        #endregion
    }
}
