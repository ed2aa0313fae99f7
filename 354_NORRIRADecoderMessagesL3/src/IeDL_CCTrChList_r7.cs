/*
 * Decodes a list of 1 to 8 nested IeDL_CCTrCh_r7 records whose length comes from a 3-bit count on
 * the wire, and exposes them as a read-only collection. Each element decodes itself from the
 * shared cursor in list order.
 */
namespace NORRIRA.Decoder.Messages.L3
{
    using System;
    using System.Collections.Generic;
    using System.CodeDom.Compiler;
    using System.Collections.ObjectModel;
    using NORRIRA.Decoder.Messages.SharedUtility;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    
    
    /// <summary>
    /// 0..7 IEs begin here.
    /// </summary>
    [Serializable, GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeDL_CCTrChList_r7
    {
        private ReadOnlyCollection<IeDL_CCTrCh_r7> m__sequence_1;
        public byte _sequence_1_size { get; internal set; }
        /// <summary>
        /// Never returns null: before Decode runs, the getter creates and caches an empty
        /// collection.
        /// </summary>
        public ReadOnlyCollection<IeDL_CCTrCh_r7> _sequence_1
        {
            get
            {
                if (this.m__sequence_1 == null)
                {
                    this.m__sequence_1 = new ReadOnlyCollection<IeDL_CCTrCh_r7>(new List<IeDL_CCTrCh_r7>());
                }
                return this.m__sequence_1;
            }
            internal set { this.m__sequence_1 = value; }
        }
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            // The count is sent minus one, so raw 0 means one element and raw 7 means eight; the
            // 3-bit field cannot express an empty list.
            _sequence_1_size = (byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3) + 1);
            List<IeDL_CCTrCh_r7> sequence_1Element = new List<IeDL_CCTrCh_r7>(_sequence_1_size > 8 ? 8 : _sequence_1_size);
            // The cap of 8 matches the largest count a 3-bit field plus one can give.
            for (int i_sequence_1Element = 0; i_sequence_1Element < 8 && i_sequence_1Element < _sequence_1_size; i_sequence_1Element++)
            {
                IeDL_CCTrCh_r7 _sequence_1Element = new IeDL_CCTrCh_r7();
                _sequence_1Element.Decode(frame, cursor, context);
                sequence_1Element.Add(_sequence_1Element);
            }
            _sequence_1 = new ReadOnlyCollection<IeDL_CCTrCh_r7>(sequence_1Element);
        }
    }
}
