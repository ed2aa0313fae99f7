/*
 * Decodes a list of GANSS time-model records whose length comes from a 3-bit count on the wire. It
 * keeps both the signalled size and the decoded elements, the latter as a read-only collection.
 * Elements decode one after another from the shared cursor.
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
    public class IeGANSSTimeModelsList_r10
    {
        private ReadOnlyCollection<IeUE_Positioning_GANSS_TimeModel_r10> m__sequence_1;
        public byte _sequence_1_size { get; internal set; }
        /// <summary>
        /// Before Decode runs, the getter returns a cached empty collection instead of null.
        /// </summary>
        public ReadOnlyCollection<IeUE_Positioning_GANSS_TimeModel_r10> _sequence_1
        {
            get
            {
                if (this.m__sequence_1 == null)
                {
                    this.m__sequence_1 = new ReadOnlyCollection<IeUE_Positioning_GANSS_TimeModel_r10>(new List<IeUE_Positioning_GANSS_TimeModel_r10>());
                }
                return this.m__sequence_1;
            }
            internal set { this.m__sequence_1 = value; }
        }
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            // The count is sent minus one: raw 0 gives a size of 1 and raw 6 gives 7.
            _sequence_1_size = (byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3) + 1);
            List<IeUE_Positioning_GANSS_TimeModel_r10> sequence_1Element = new List<IeUE_Positioning_GANSS_TimeModel_r10>(_sequence_1_size > 7 ? 7 : _sequence_1_size);
            // The loop decodes at most 7 elements, so the collection's Count is the smaller of 7
            // and _sequence_1_size.
            for (int i_sequence_1Element = 0; i_sequence_1Element < 7 && i_sequence_1Element < _sequence_1_size; i_sequence_1Element++)
            {
                IeUE_Positioning_GANSS_TimeModel_r10 _sequence_1Element = new IeUE_Positioning_GANSS_TimeModel_r10();
                _sequence_1Element.Decode(frame, cursor, context);
                sequence_1Element.Add(_sequence_1Element);
            }
            _sequence_1 = new ReadOnlyCollection<IeUE_Positioning_GANSS_TimeModel_r10>(sequence_1Element);
        }
    }
}
