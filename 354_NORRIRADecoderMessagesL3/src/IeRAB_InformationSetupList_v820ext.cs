/*
 * Decodes a list of RAB setup extension items. A length field read with width 4, plus one, gives
 * the count, and then that many items are decoded in turn from the shared cursor, capped at 16.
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
    public class IeRAB_InformationSetupList_v820ext
    {
        public byte _sequence_1_size { get; internal set; }
        
        private ReadOnlyCollection<IeRAB_InformationSetup_v820ext> m__sequence_1;
        /// <summary>
        /// Never returns null: before Decode assigns a list, it lazily yields an empty read-only
        /// collection.
        /// </summary>
        public ReadOnlyCollection<IeRAB_InformationSetup_v820ext> _sequence_1
        {
            get
            {
                if (null == m__sequence_1)
                {
                    m__sequence_1 = new ReadOnlyCollection<IeRAB_InformationSetup_v820ext>(new List<IeRAB_InformationSetup_v820ext>());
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
            // The encoded value is one less than the count, so a read of 0 means one item and a
            // read of 3 means four. The addition is truncated to a byte.
            this._sequence_1_size = (byte)((byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4) + 1);
            // Both the initial capacity and the loop stop at 16 items, whatever the size value.
            var temp__sequence_1 = new List<IeRAB_InformationSetup_v820ext>(this._sequence_1_size > 16 ? 16 : this._sequence_1_size);
            for (int i = 0; i < 16 && i < this._sequence_1_size; ++i)
            {
                var item = new IeRAB_InformationSetup_v820ext();
                item.Decode(frame, cursor, context);
                temp__sequence_1.Add(item);
            }
            this._sequence_1 = new ReadOnlyCollection<IeRAB_InformationSetup_v820ext>(temp__sequence_1);
        }
    }
}
