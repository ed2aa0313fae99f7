using System;
using System.Collections.Generic;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.L3
{
    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL","2.0 (C#.NET)")]
    public partial class  IeMeasurementOccasionPatternParameter 
    {
        public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }

        public Byte measurement_Occasion_Coeff { get; internal set; }

        public UInt16 measurement_Occasion_Offset { get; internal set; }

        public UInt16 measurement_Occasion_Length { get; internal set; }

        [System.Serializable]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL","2.0 (C#.NET)")]
        public partial class   TagtimeslotBitmap 
        {
            private System.Collections.ObjectModel.ReadOnlyCollection<Byte> m__BitStringArray_timeslotBitmap;
            public System.Collections.ObjectModel.ReadOnlyCollection<Byte> _BitStringArray_timeslotBitmap
            {
                get
                {
                    if (m__BitStringArray_timeslotBitmap == null) {
                        m__BitStringArray_timeslotBitmap = new System.Collections.ObjectModel.ReadOnlyCollection<Byte>(new List<Byte>());
                    }
                    return m__BitStringArray_timeslotBitmap;
                }
                internal set
                {
                    m__BitStringArray_timeslotBitmap = value;
                }
            }
        
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                List<Byte> _BitStringArray_timeslotBitmap = new List<Byte>(7);
                for (int i = 0; i < 7; i++) {
                    _BitStringArray_timeslotBitmap.Add((Byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1));
                }
                this._BitStringArray_timeslotBitmap = new System.Collections.ObjectModel.ReadOnlyCollection<Byte>(_BitStringArray_timeslotBitmap);
            }
        }
    
        public TagtimeslotBitmap OptionaltimeslotBitmap { get; internal set; }
    
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            IeAsn1OptionalBitmap _BitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
            _BitmapOfOptionalFlags.Decode(frame, cursor, context, 1);
            BitmapOfOptionalFlags = _BitmapOfOptionalFlags;
            measurement_Occasion_Coeff = (Byte)((Byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4) + 1);
            measurement_Occasion_Offset = (UInt16)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 9);
            measurement_Occasion_Length = (UInt16)((UInt16)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 9) + 1);
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0)) {
                TagtimeslotBitmap _OptionaltimeslotBitmap = new TagtimeslotBitmap();
                _OptionaltimeslotBitmap.Decode(frame, cursor, context);
                OptionaltimeslotBitmap = _OptionaltimeslotBitmap;
            }
        }
    }
}
