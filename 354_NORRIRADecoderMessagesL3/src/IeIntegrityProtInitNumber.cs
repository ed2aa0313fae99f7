/*
 * Decodes a fixed-length bit string by reading 32 one-wide values from the cursor and exposing
 * them, one byte per value, as a read-only collection.
 */
using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.L3
{
    [Serializable, GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeIntegrityProtInitNumber
    {
        private ReadOnlyCollection<byte> m__BitStringArray_IntegrityProtInitNumber;
        /// <summary>
        /// Before Decode runs, the getter builds and caches an empty collection, so callers get
        /// Count 0 rather than null. After a completed Decode, Count is 32.
        /// </summary>
        public ReadOnlyCollection<byte> _BitStringArray_IntegrityProtInitNumber
        {
            get
            {
                if (m__BitStringArray_IntegrityProtInitNumber == null)
                {
                    m__BitStringArray_IntegrityProtInitNumber = new ReadOnlyCollection<byte>(new List<byte>());
                }
                return m__BitStringArray_IntegrityProtInitNumber;
            }
            internal set
            {
                m__BitStringArray_IntegrityProtInitNumber = value;
            }
        }
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            // The list is filled completely before being wrapped and assigned, so if a read throws
            // midway, the property keeps its earlier value.
            var initL = new List<byte>(32);
            for (var i = 0; i < 32; i++)
            {
                initL.Add((byte)frame.Data.ToUInt32BigEndian( cursor, 1u));
            }
            _BitStringArray_IntegrityProtInitNumber = new ReadOnlyCollection<byte>(initL);
        }
    }
}
