/*
 * Reads NUM_FIELDS bytes in sequence from the cursor into a read-only list, one entry per field,
 * and does not turn them into characters. Example: NUM_FIELDS = 4 yields four byte entries;
 * NUM_FIELDS = 0 reads nothing and yields an empty list.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.Cdma
{
    [global::System.Serializable]
    [global::System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeKorean
    {
        private ReadOnlyCollection<byte> m_nUM_FIELDS_ARRAY;
        /// <summary>
        /// When Decode has not assigned a list, the getter substitutes a cached empty collection,
        /// so callers never see null.
        /// </summary>
        public ReadOnlyCollection<byte> NUM_FIELDS_ARRAY
        {
            get
            {
                if (this.m_nUM_FIELDS_ARRAY == null)
                {
                    this.m_nUM_FIELDS_ARRAY = new ReadOnlyCollection<byte>(new global::System.Collections.Generic.List<byte>());
                }
                return this.m_nUM_FIELDS_ARRAY;
            }
            internal set
            {
                this.m_nUM_FIELDS_ARRAY = value;
            }
        }
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context, byte NUM_FIELDS)
        {
            // Because NUM_FIELDS is a byte with a maximum of 255, the 256 bound never ends the
            // loop early, and the capacity always equals NUM_FIELDS.
            global::System.Collections.Generic.List<byte> list = new global::System.Collections.Generic.List<byte>(NUM_FIELDS <= 256 ? NUM_FIELDS : 256);
            for (int i = 0; i < 256; i++)
            {
                if (i >= NUM_FIELDS)
                {
                    break;
                }
                list.Add(DataBitConverter.ToByteBigEndian(frame.Data, cursor));
            }
            // Each call replaces any previously decoded list.
            this.NUM_FIELDS_ARRAY = new ReadOnlyCollection<byte>(list);
        }
    }
}
