using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.L3Eps
{
    [Serializable][GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeShortMAC_I 
    {
        private ReadOnlyCollection<byte> m__BitStringArray_ShortMAC_I;
    
        /// <summary>
        /// Property _BitStringArray_ShortMAC_I.
        /// </summary>
        public ReadOnlyCollection<byte>  _BitStringArray_ShortMAC_I
        {
            get 
            {
                if (this.m__BitStringArray_ShortMAC_I == null)
                {
                    this.m__BitStringArray_ShortMAC_I = new ReadOnlyCollection<byte>(new List<byte>());
                }
                return this.m__BitStringArray_ShortMAC_I;
            }
            internal set
            {
                this.m__BitStringArray_ShortMAC_I = value;
            }
        }
    
    
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            List<byte> temp = new List<byte>(16);
            for (int i = 0; i < 16; i++)
            {
                temp.Add((byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1));
            }
            this._BitStringArray_ShortMAC_I = new ReadOnlyCollection<byte>(temp);
        }
    }
}
