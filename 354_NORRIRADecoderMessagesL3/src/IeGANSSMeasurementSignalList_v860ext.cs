using System;
using System.Collections.Generic;
using System.CodeDom.Compiler;
using System.Collections.ObjectModel;

namespace NORRIRA.Decoder.Messages.L3
{
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeGANSSMeasurementSignalList_v860ext
    {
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
        [Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class _sequence_1Element
        {
            public SharedUtility.IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }
            public byte? OptionalganssCodePhaseAmbiguityExt { get; internal set; }
            public IeGANSSMeasurementParameters_v860ext ganssMeasurementParameters { get; internal set; }
            public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, Framework.DecoderContext context)
            {
                SharedUtility.IeAsn1OptionalBitmap _BitmapOfOptionalFlags = new SharedUtility.IeAsn1OptionalBitmap();
                _BitmapOfOptionalFlags.Decode(frame, cursor, context, 1);
                this.BitmapOfOptionalFlags = _BitmapOfOptionalFlags;
                if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0) == true)
                {
                    this.OptionalganssCodePhaseAmbiguityExt = (byte)(DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 7) + 32);
                }
                IeGANSSMeasurementParameters_v860ext _ganssMeasurementParameters = new IeGANSSMeasurementParameters_v860ext();
                _ganssMeasurementParameters.Decode(frame, cursor, context);
                this.ganssMeasurementParameters = _ganssMeasurementParameters;
            }
        }
        public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, Framework.DecoderContext context)
        {
            this._sequence_1_size = (byte)(DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3) + 1);
            int _count = Math.Min(8, (int)_sequence_1_size);
            List<_sequence_1Element> _list = new List<_sequence_1Element>(_count);
            for (int id = 0; id < 8 && id < _sequence_1_size; id++)
            {
                _sequence_1Element _n_sequence_1 = new _sequence_1Element();
                _n_sequence_1.Decode(frame, cursor, context);
                _list.Add(_n_sequence_1);
            }
            this._sequence_1 = new ReadOnlyCollection<_sequence_1Element>(_list);
        }
    }
}
