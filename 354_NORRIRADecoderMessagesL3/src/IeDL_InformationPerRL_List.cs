/*
 * Decodes a list of per-radio-link downlink information elements: a 3-bit count holding the length
 * minus one, followed by that many elements decoded one after another from the same cursor and
 * stored as a read-only collection.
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
    public class IeDL_InformationPerRL_List
    {
        private ReadOnlyCollection<IeDL_InformationPerRL> m__sequence_1;

        public byte _sequence_1_size { get; internal set; }

        public ReadOnlyCollection<IeDL_InformationPerRL> _sequence_1
        {
            // Before Decode runs, the getter lazily creates and caches an empty read-only
            // collection, so callers never see null.
            get
            {
                if (this.m__sequence_1 == null)
                {
                    this.m__sequence_1 = new ReadOnlyCollection<IeDL_InformationPerRL>(new List<IeDL_InformationPerRL>());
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
            // The stored count is the raw value plus one: raw 0 gives 1 element, raw 5 gives 6 and
            // raw 7 gives 8, so a decoded list is never empty.
            this._sequence_1_size = (byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3) + 1);
            // Both the initial list capacity and the loop count are bounded by 8.
            int capacity = (_sequence_1_size > 8) ? 8 : ((int)this._sequence_1_size);
            List<IeDL_InformationPerRL> list = new List<IeDL_InformationPerRL>(capacity);
            for (int i = 0; (i < 8) && (i < this._sequence_1_size); i++)
            {
                IeDL_InformationPerRL info = new IeDL_InformationPerRL();
                info.Decode(frame, cursor, context);
                list.Add(info);
            }
            this._sequence_1 = new ReadOnlyCollection<IeDL_InformationPerRL>(list);
        }
    }
}
