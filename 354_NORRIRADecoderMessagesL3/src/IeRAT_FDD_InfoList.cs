/*
 * Decodes a list of FDD RAT info items. A width-4 length field plus one gives the count, and then
 * up to 15 items are decoded in order from the shared cursor.
 */
namespace NORRIRA.Decoder.Messages.L3
{
    using System;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.DataModel;

    [global::System.Serializable]
    [global::System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeRAT_FDD_InfoList
    {
        public byte _sequence_1_size { get; internal set; }
        
        private ReadOnlyCollection<IeRAT_FDD_Info> m__sequence_1;
        /// <summary>
        /// Never null: reads before Decode get an empty read-only collection, created on first
        /// access.
        /// </summary>
        public ReadOnlyCollection<IeRAT_FDD_Info> _sequence_1
        {
            get
            {
                if (null == m__sequence_1)
                {
                    m__sequence_1 = new ReadOnlyCollection<IeRAT_FDD_Info>(new List<IeRAT_FDD_Info>());
                }
                return m__sequence_1;
            }
            internal set
            {
                m__sequence_1 = value;
            }
        }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            // The stored count is the read value plus one. It is not clipped, so _sequence_1_size
            // can exceed the number of items kept.
            this._sequence_1_size = (byte)((byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4) + 1);
            var temp__sequence_1 = new List<IeRAT_FDD_Info>(this._sequence_1_size > 15 ? 15 : this._sequence_1_size);
            // The loop stops at 15: a size of 16 decodes 15 items, while a size of 4 decodes 4.
            for (int i = 0; i < 15 && i < this._sequence_1_size; ++i)
            {
                var item = new IeRAT_FDD_Info();
                item.Decode(frame, cursor, context);
                temp__sequence_1.Add(item);
            }
            this._sequence_1 = new ReadOnlyCollection<IeRAT_FDD_Info>(temp__sequence_1);
        }
    }
}
