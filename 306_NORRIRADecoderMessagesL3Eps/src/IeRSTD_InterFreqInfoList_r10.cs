/*
 * Decodes a counted sequence of IeRSTD_InterFreqInfo_r10 items. A count field is read first and
 * offset by one, then the items are decoded in turn from one shared cursor into a read-only
 * collection, stopping at 3 items. The stored size and the collection are separate properties, so
 * they can disagree when the count exceeds the cap.
 */
namespace NORRIRA.Decoder.Messages.L3Eps
{
    using System;
    using NORRIRA.DataModel;
    using System.CodeDom.Compiler;
    using System.Collections.ObjectModel;
    using NORRIRA.Decoder.Framework;
    using System.Collections.Generic;

    /// <summary>
    /// Version: 0
    /// </summary>
    [Serializable, GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeRSTD_InterFreqInfoList_r10
    {
        /// <summary>
        /// Count as read from the frame plus one; this value is kept even when fewer items are
        /// decoded because of the cap of 3.
        /// </summary>
        private byte _sequence_1_size_backingField;

        /// <summary>
        /// Version: 0
        /// </summary>
        public byte _sequence_1_size
        {
            get
            {
                return _sequence_1_size_backingField;
            }
            internal set
            {
                _sequence_1_size_backingField = value;
            }
        }

        private ReadOnlyCollection<IeRSTD_InterFreqInfo_r10> m__sequence_1;

        /// <summary>
        /// Version: 0
        /// </summary>
        public ReadOnlyCollection<IeRSTD_InterFreqInfo_r10> _sequence_1
        {
            get
            {
                // A null field is replaced by an empty collection on first read, so callers never
                // get null, even before Decode has run.
                if (m__sequence_1 != null)
                {
                    return m__sequence_1;
                }
                m__sequence_1 = new ReadOnlyCollection<IeRSTD_InterFreqInfo_r10>(new List<IeRSTD_InterFreqInfo_r10>());
                return m__sequence_1;
            }
            internal set
            {
                m__sequence_1 = value;
            }
        }


        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            // The raw value, read with width argument 2, is offset by one: raw 0 gives size 1 and
            // raw 2 gives size 3.
            _sequence_1_size = ((byte) ((UInt64) (DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2)) + ((byte) (1))));
            {
                // Capacity and loop bound are both min(size, 3); for size 4 only three items are
                // decoded and stored.
                List<IeRSTD_InterFreqInfo_r10> items = new List<IeRSTD_InterFreqInfo_r10>(_sequence_1_size <= 3 ? _sequence_1_size : 3);
                Int32 count = default(Int32);
                for (count = 0; (UInt32) count < (UInt32) 3 && (UInt32) count < (UInt32) _sequence_1_size; count = (Int32 ) ((UInt32) count + 1))
                {
                    IeRSTD_InterFreqInfo_r10 tmp = new IeRSTD_InterFreqInfo_r10();
                    // Each item starts where the previous one left the cursor, so items are
                    // decoded strictly in order.
                    tmp.Decode(frame, cursor, context);
                    items.Add(tmp);
                }
                _sequence_1 = new ReadOnlyCollection<IeRSTD_InterFreqInfo_r10>(items);
            }
        }
    }
}
