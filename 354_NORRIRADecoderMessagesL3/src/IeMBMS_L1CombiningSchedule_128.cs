using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;

using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;

// ReSharper disable once CheckNamespace
namespace NORRIRA.Decoder.Messages.L3
{
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeMBMS_L1CombiningSchedule_128
    {
        public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }

        public byte? OptionalcycleOffset { get; internal set; }

        public byte _sequence_1_size { get; internal set; }

        private ReadOnlyCollection<_sequence_1Element> m__sequence_1;
        public ReadOnlyCollection<_sequence_1Element> _sequence_1
        {
            get
            {
                if (m__sequence_1 == null)
                {
                    m__sequence_1
                        = new ReadOnlyCollection<_sequence_1Element>(
                            new List<_sequence_1Element>());
                }
                return m__sequence_1;
            }

            internal set { m__sequence_1 = value; }
        }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            {{ // Variable decoding - IeAsn1OptionalBitmap : IeAsn1BitString BitmapOfOptionalFlags
                const byte maxLength = 1;
                var BitmapOfOptionalFlagsValue = new IeAsn1OptionalBitmap();
                BitmapOfOptionalFlagsValue.Decode(frame, cursor, context, maxLength);
                BitmapOfOptionalFlags = BitmapOfOptionalFlagsValue;
            }} // End variable decoding - IeAsn1OptionalBitmap : IeAsn1BitString BitmapOfOptionalFlags

            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
            {
                OptionalcycleOffset = (byte) frame.Data.ToUInt32BigEndian(cursor, 5);
            }

            _sequence_1_size = (byte) ((byte) frame.Data.ToUInt32BigEndian(cursor, 2) + 1);

            var items = new List<_sequence_1Element>(Math.Min(4, (int) _sequence_1_size));

            for (var idx = 0; idx < 4
                && idx < _sequence_1_size; idx++)
            {
                var element = new _sequence_1Element();
                element.Decode(frame, cursor, context);
                items.Add(element);
            }
            _sequence_1 = new ReadOnlyCollection<_sequence_1Element>(items);
        }

        [Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class _sequence_1Element
        {
            public byte periodStart { get; internal set; }

            public byte periodDuration { get; internal set; }

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                periodStart = (byte) frame.Data.ToUInt32BigEndian(cursor, 5);

                periodDuration = (byte) ((byte) frame.Data.ToUInt32BigEndian(cursor, 5) + 1);
            }
        }
    }
}
