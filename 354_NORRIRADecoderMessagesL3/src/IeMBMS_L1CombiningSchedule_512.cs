using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Text;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Messages.SharedUtility;
namespace NORRIRA.Decoder.Messages.L3
{
#pragma warning disable
    [global::System.Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeMBMS_L1CombiningSchedule_512
    {
        public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }
        public byte? OptionalcycleOffset { get; internal set; }
        public byte _sequence_1_size { get; internal set; }
        ReadOnlyCollection<_sequence_1Element> m__sequence_1;
        public ReadOnlyCollection<_sequence_1Element> _sequence_1 
        {

            get
            {
                if (m__sequence_1 == null)
                {
                    m__sequence_1 = new ReadOnlyCollection<_sequence_1Element>(new List<_sequence_1Element>());
                }
                return m__sequence_1;
            }
            internal set
            {
                m__sequence_1 = value;
            }
        }
        public void Decode(DataFrame frame, Cursor cursor,
            DecoderContext context)
        {
            {
                IeAsn1OptionalBitmap tmpBitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
                tmpBitmapOfOptionalFlags.Decode(frame, cursor, context, 1);
                this.BitmapOfOptionalFlags = tmpBitmapOfOptionalFlags;
                if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
                {
                    this.OptionalcycleOffset = (byte)frame.Data.ToUInt32BigEndian(cursor, 7);
                }
                this._sequence_1_size = (byte)((byte)frame.Data.ToUInt32BigEndian(cursor, 2) + 1);
                int count = this._sequence_1_size > 4 ? 4 : this._sequence_1_size;
                System.Collections.Generic.List<_sequence_1Element> tmp = new System.Collections.Generic.List<_sequence_1Element>(count);
                for (int i1 = 0; i1 < 4 && i1 < (int) this._sequence_1_size; i1++)
                {
                    _sequence_1Element tmp_sequence_1Element = new _sequence_1Element();
                    tmp_sequence_1Element.Decode(frame, cursor, context);
                    tmp.Add(tmp_sequence_1Element);
                }
                this._sequence_1 = new ReadOnlyCollection<_sequence_1Element>(tmp);
            }
        }
        public IeMBMS_L1CombiningSchedule_512() { }
        [global::System.Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class _sequence_1Element
        {
            public byte periodStart { get; internal set; }
            public byte periodDuration { get; internal set; }
            public void Decode(DataFrame frame, Cursor cursor,
                DecoderContext context)
            {
                {
                    this.periodStart = (byte)frame.Data.ToUInt32BigEndian(cursor, 7);
                    this.periodDuration = (byte)((byte)frame.Data.ToUInt32BigEndian(cursor, 7) + 1);
                }
            }
            public _sequence_1Element() { }
        }
    }
#pragma warning restore
}
