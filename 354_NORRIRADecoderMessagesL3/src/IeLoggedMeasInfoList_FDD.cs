/*
 * Decodes an FDD logged measurement info list: a 7-bit field holding the length minus one,
 * followed by that many elements decoded in turn from the shared cursor and stored as a read-only
 * collection.
 */
namespace NORRIRA.Decoder.Messages.L3
{
    using System;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.CodeDom.Compiler;
    using System.Runtime.CompilerServices;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.DataModel;

    [Serializable, GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeLoggedMeasInfoList_FDD
    {
        private ReadOnlyCollection<IeLoggedMeasInfo_FDD> m__sequence_1;

        public byte _sequence_1_size { get; internal set; }

        public ReadOnlyCollection<IeLoggedMeasInfo_FDD> _sequence_1
        {
            // Returns a cached empty read-only collection when Decode has not yet set one, so
            // callers never get null.
            get
            {
                if (this.m__sequence_1 == null)
                {
                    this.m__sequence_1 = new ReadOnlyCollection<IeLoggedMeasInfo_FDD>(new List<IeLoggedMeasInfo_FDD>());
                }
                return this.m__sequence_1;
            }
            internal set
            {
                this.m__sequence_1 = value;
            }
        }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            // Raw 0 yields 1 and raw 127 yields 128, which still fits in the byte, so the list is
            // never empty after decoding.
            this._sequence_1_size = (byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 7) + 1);
            // The capacity and the loop are both limited to 128 (0x80) elements.
            int capacity = (_sequence_1_size > 0x80) ? 0x80 : ((int)this._sequence_1_size);
            List<IeLoggedMeasInfo_FDD> list = new List<IeLoggedMeasInfo_FDD>(capacity);
            for (int i = 0; (i < 0x80) && (i < this._sequence_1_size); i++)
            {
                IeLoggedMeasInfo_FDD info = new IeLoggedMeasInfo_FDD();
                info.Decode(frame, cursor, context);
                list.Add(info);
            }
            this._sequence_1 = new ReadOnlyCollection<IeLoggedMeasInfo_FDD>(list);
        }
    }
}
