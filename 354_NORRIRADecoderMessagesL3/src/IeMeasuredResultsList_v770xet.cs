using System;
using System.Collections.ObjectModel;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.DataModel;
using System.Collections.Generic;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.L3
{
    /// <summary>
    /// IE: MeasuredResultsList_v770xet
    /// </summary>
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeMeasuredResultsList_v770xet 
    {
        #region Nested types
        [Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class _sequence_1Element 
        {
            #region Choice & Optional Properties
            public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }
            public IeMeasuredResults_v770ext OptionalmeasuredResults { get; internal set; }
            #endregion

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                var bitmap__optionalFlags = new IeAsn1OptionalBitmap();
                bitmap__optionalFlags.Decode(frame, cursor, context, 1);
                BitmapOfOptionalFlags = bitmap__optionalFlags;
                if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
                {
                    var option__measuredResults = new IeMeasuredResults_v770ext();
                    option__measuredResults.Decode(frame, cursor, context);
                    OptionalmeasuredResults = option__measuredResults;
                }
            }
        }
        #endregion

        private ReadOnlyCollection<_sequence_1Element> m__sequence_1;
        #region Choice & Optional Properties
        public byte _sequence_1_size { get; internal set; }
        public ReadOnlyCollection<_sequence_1Element> _sequence_1
        {
            get { return m__sequence_1 ?? (m__sequence_1 = new ReadOnlyCollection<_sequence_1Element>(new List<_sequence_1Element>()));}
            internal set { m__sequence_1 = value; }
        }
        #endregion

        /// <summary>
        /// IE: MeasuredResultsList_v770xet
        /// </summary>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            _sequence_1_size = (byte) (DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2) + 1);
            var capacity = _sequence_1_size > 4 ? 4 : _sequence_1_size;
            var s__sequence_1 = new List<_sequence_1Element>(capacity);
            for (var i = 0; i < 4 && i < _sequence_1_size; i++)
            {
                var ie = new _sequence_1Element();
                ie.Decode(frame, cursor, context);
                s__sequence_1.Add(ie);
            }
            _sequence_1 = new ReadOnlyCollection<_sequence_1Element>(s__sequence_1);
        }
    }
}
