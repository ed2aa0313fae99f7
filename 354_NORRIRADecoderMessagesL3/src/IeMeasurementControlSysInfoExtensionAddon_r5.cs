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
    /// IE: MeasurementControlSysInfoExtensionAddon_r5
    /// </summary>
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeMeasurementControlSysInfoExtensionAddon_r5
    {
        #region Nested types
        [Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagnewIntraFrequencyCellInfoListAddon_r5
        {
            private ReadOnlyCollection<IeCellSelectReselectInfo_v590ext> m__sequence_1;
            #region Choice & Optional Properties
            public byte _sequence_1_size { get; internal set; }
            public ReadOnlyCollection<IeCellSelectReselectInfo_v590ext> _sequence_1
            {
                get { return m__sequence_1 ?? (m__sequence_1 = new ReadOnlyCollection<IeCellSelectReselectInfo_v590ext>(new List<IeCellSelectReselectInfo_v590ext>()));}
                internal set { m__sequence_1 = value; }
            }
            #endregion

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                _sequence_1_size = (byte) (DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 5) + 1);
                var capacity = _sequence_1_size > 32 ? 32 : _sequence_1_size;
                var s__sequence_1 = new List<IeCellSelectReselectInfo_v590ext>(capacity);
                for (var i = 0; i < 32 && i < _sequence_1_size; i++)
                {
                    var ie = new IeCellSelectReselectInfo_v590ext();
                    ie.Decode(frame, cursor, context);
                    s__sequence_1.Add(ie);
                }
                _sequence_1 = new ReadOnlyCollection<IeCellSelectReselectInfo_v590ext>(s__sequence_1);
            }
        }

        [Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagnewInterFrequencyCellInfoListAddon_r5
        {
            private ReadOnlyCollection<IeCellSelectReselectInfo_v590ext> m__sequence_2;
            #region Choice & Optional Properties
            public byte _sequence_2_size { get; internal set; }
            public ReadOnlyCollection<IeCellSelectReselectInfo_v590ext> _sequence_2
            {
                get { return m__sequence_2 ?? (m__sequence_2 = new ReadOnlyCollection<IeCellSelectReselectInfo_v590ext>(new List<IeCellSelectReselectInfo_v590ext>()));}
                internal set { m__sequence_2 = value; }
            }
            #endregion

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                _sequence_2_size = (byte) (DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 5) + 1);
                var capacity = _sequence_2_size > 32 ? 32 : _sequence_2_size;
                var s__sequence_2 = new List<IeCellSelectReselectInfo_v590ext>(capacity);
                for (var i = 0; i < 32 && i < _sequence_2_size; i++)
                {
                    var ie = new IeCellSelectReselectInfo_v590ext();
                    ie.Decode(frame, cursor, context);
                    s__sequence_2.Add(ie);
                }
                _sequence_2 = new ReadOnlyCollection<IeCellSelectReselectInfo_v590ext>(s__sequence_2);
            }
        }

        [Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagnewInterRATCellInfoListAddon_r5
        {
            private ReadOnlyCollection<IeCellSelectReselectInfo_v590ext> m__sequence_3;
            #region Choice & Optional Properties
            public byte _sequence_3_size { get; internal set; }
            public ReadOnlyCollection<IeCellSelectReselectInfo_v590ext> _sequence_3
            {
                get { return m__sequence_3 ?? (m__sequence_3 = new ReadOnlyCollection<IeCellSelectReselectInfo_v590ext>(new List<IeCellSelectReselectInfo_v590ext>()));}
                internal set { m__sequence_3 = value; }
            }
            #endregion

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                _sequence_3_size = (byte) (DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 5) + 1);
                var capacity = _sequence_3_size > 32 ? 32 : _sequence_3_size;
                var s__sequence_3 = new List<IeCellSelectReselectInfo_v590ext>(capacity);
                for (var i = 0; i < 32 && i < _sequence_3_size; i++)
                {
                    var ie = new IeCellSelectReselectInfo_v590ext();
                    ie.Decode(frame, cursor, context);
                    s__sequence_3.Add(ie);
                }
                _sequence_3 = new ReadOnlyCollection<IeCellSelectReselectInfo_v590ext>(s__sequence_3);
            }
        }
        #endregion

        #region Choice & Optional Properties
        public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }
        public TagnewIntraFrequencyCellInfoListAddon_r5 OptionalnewIntraFrequencyCellInfoListAddon_r5 { get; internal set; }
        public TagnewInterFrequencyCellInfoListAddon_r5 OptionalnewInterFrequencyCellInfoListAddon_r5 { get; internal set; }
        public TagnewInterRATCellInfoListAddon_r5 OptionalnewInterRATCellInfoListAddon_r5 { get; internal set; }
        #endregion

        /// <summary>
        /// IE: MeasurementControlSysInfoExtensionAddon_r5
        /// </summary>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            var bitmap__optionalFlags = new IeAsn1OptionalBitmap();
            bitmap__optionalFlags.Decode(frame, cursor, context, 3);
            BitmapOfOptionalFlags = bitmap__optionalFlags;
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
            {
                var option__newIntraFrequencyCellInfoListAddon_r5 = new TagnewIntraFrequencyCellInfoListAddon_r5();
                option__newIntraFrequencyCellInfoListAddon_r5.Decode(frame, cursor, context);
                OptionalnewIntraFrequencyCellInfoListAddon_r5 = option__newIntraFrequencyCellInfoListAddon_r5;
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1))
            {
                var option__newInterFrequencyCellInfoListAddon_r5 = new TagnewInterFrequencyCellInfoListAddon_r5();
                option__newInterFrequencyCellInfoListAddon_r5.Decode(frame, cursor, context);
                OptionalnewInterFrequencyCellInfoListAddon_r5 = option__newInterFrequencyCellInfoListAddon_r5;
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(2))
            {
                var option__newInterRATCellInfoListAddon_r5 = new TagnewInterRATCellInfoListAddon_r5();
                option__newInterRATCellInfoListAddon_r5.Decode(frame, cursor, context);
                OptionalnewInterRATCellInfoListAddon_r5 = option__newInterRATCellInfoListAddon_r5;
            }
        }
    }
}
