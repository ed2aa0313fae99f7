using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.CodeDom.Compiler;

using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.L3Eps
{
    /// <summary>
    /// Information Element IeC_RNTI
    /// </summary>
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeC_RNTI
    {
        private ReadOnlyCollection<byte> m__BitStringArray_C_RNTI;
        
        /// <summary>
        /// The collection of decoded byte decoded items.
        /// </summary>
        public ReadOnlyCollection<byte> _BitStringArray_C_RNTI
        {
            get
            {
                if (m__BitStringArray_C_RNTI == null)
                {
                    m__BitStringArray_C_RNTI = new ReadOnlyCollection<byte>(new List<byte>());
                }
                return m__BitStringArray_C_RNTI;
            }
            internal set
            {
                m__BitStringArray_C_RNTI = value;
            }
        }
        
        /// <summary>
        /// Decode Information Element IeC_RNTI
        /// </summary>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            // _BitStringArray_C_RNTI
            List<byte> list = new List<byte>(16);
            for (int i = 0; (i < 16); i++)
            {
                list.Add((byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1));
            }
            _BitStringArray_C_RNTI = new ReadOnlyCollection<byte>(list);
        }
    }
}
