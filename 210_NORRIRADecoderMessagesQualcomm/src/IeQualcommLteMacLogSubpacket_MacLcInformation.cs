/*
 * Decodes two counted lists from a frame through one shared cursor: a one-byte count and that many
 * single-byte entries, then a second one-byte count and that many AddModLcElement records. Each
 * element decodes itself on the same cursor. A count above 10 adds a range warning to the context,
 * but decoding goes on with at most 10 elements per list.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Diagnostics.CodeAnalysis;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.Qualcomm
{
    [Serializable()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class IeQualcommLteMacLogSubpacket_MacLcInformation
    {
        // Section: Private/public parameters definition

        private byte m_numDeletedLc;
        private ReadOnlyCollection<byte> m_deletedLc;
        private ReadOnlyCollection<AddModLcElement> m_addModLc;
        private byte m_numAddModLc;

        // Section: Properties

        public byte NumDeletedLc { get { return m_numDeletedLc; } internal set { m_numDeletedLc = value; } }
        /// <summary>
        /// If nothing has been assigned, for example before Decode runs, the getter stores and
        /// returns an empty collection instead of null; AddModLc does the same.
        /// </summary>
        public ReadOnlyCollection<byte> DeletedLc { get { if (m_deletedLc == null) m_deletedLc = new ReadOnlyCollection<byte>(new List<byte>()); return m_deletedLc; } internal set { m_deletedLc = value; } }
        public byte NumAddModLc { get { return m_numAddModLc; } internal set { m_numAddModLc = value; } }
        public ReadOnlyCollection<AddModLcElement> AddModLc { get { if (m_addModLc == null) m_addModLc = new ReadOnlyCollection<AddModLcElement>(new List<AddModLcElement>()); return m_addModLc; } internal set { m_addModLc = value; } }

        // Section: Method definition

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            NumDeletedLc = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            // The warning's bit range is taken after the count byte was read: if the count began
            // at bit 16, the cursor stands at 24, so bits 16 to 23 are flagged. The raw count
            // stays in NumDeletedLc.
            if (NumDeletedLc > 10)
            {
                context.AddRangeFaultWarning("NumDeletedLc", NumDeletedLc, "value greater than limit for '" + "NumDeletedLc" + "'", ((int)(cursor.BitPosition - 8)), ((int)(cursor.BitPosition - 1)));
            }
            // The capacity and the loop both stop at 10, so a count of 12 yields 10 entries and
            // the cursor moves past only those 10 bytes; NumDeletedLc then differs from
            // DeletedLc.Count.
            List<byte> deletedLc = new List<byte>(Math.Min(10, (int)NumDeletedLc));
            for (int i = 0; i < 10 && i < NumDeletedLc; i++)
            {
                deletedLc.Add(DataBitConverter.ToByteBigEndian(frame.Data, cursor));
            }
            DeletedLc = new ReadOnlyCollection<byte>(deletedLc);
            // This count is read only after the deleted entries, so where it sits depends on how
            // many of them were read.
            NumAddModLc = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            if (NumAddModLc > 10)
            {
                context.AddRangeFaultWarning("NumAddModLc", NumAddModLc, "value greater than limit for '" + "NumAddModLc" + "'", ((int)(cursor.BitPosition - 8)), ((int)(cursor.BitPosition - 1)));
            }
            List<AddModLcElement> addModLc = new List<AddModLcElement>(Math.Min(10, (int)NumAddModLc));
            for (int j = 0; j < 10 && j < NumAddModLc; j++)
            {
                AddModLcElement elem = new AddModLcElement();
                elem.Decode(frame, cursor, context);
                addModLc.Add(elem);
            }
            AddModLc = new ReadOnlyCollection<AddModLcElement>(addModLc);
        }

        /// <summary>
        /// One added or modified entry, 9 bytes read in this order: byte LcId, 16-bit little-endian
        /// Pbr, byte Priority, byte LcGroup, and 32-bit little-endian TokenBucketsize.
        /// </summary>
        [Serializable()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]

        public class AddModLcElement
        {
            // Section: Private/public parameters definition

            private byte m_lcId;
            private ushort m_pbr;
            private byte m_priority;
            private byte m_lcGroup;
            private uint m_tokenBucketsize;

            // Section: Properties

            public byte LcId { get { return m_lcId; } internal set { m_lcId = value; } }
            public ushort Pbr { get { return m_pbr; } internal set { m_pbr = value; } }
            public byte Priority { get { return m_priority; } internal set { m_priority = value; } }
            public byte LcGroup { get { return m_lcGroup; } internal set { m_lcGroup = value; } }
            public uint TokenBucketsize { get { return m_tokenBucketsize; } internal set { m_tokenBucketsize = value; } }

            // Section: Method definition

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                LcId = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                Pbr = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
                Priority = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                LcGroup = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                // An LcGroup above 4 only adds a warning over its 8 bits; the value is still
                // stored and TokenBucketsize is read next.
                if (LcGroup > 4)
                {
                    context.AddRangeFaultWarning("LcGroup", LcGroup, "value greater than limit for '" + "LcGroup" + "'", ((int)(cursor.BitPosition - 8)), ((int)(cursor.BitPosition - 1)));
                }
                TokenBucketsize = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
            }
        }
    }
}
