namespace NORRIRA.Decoder.Messages.L3
{
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.DataModel;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [System.Serializable()]
    public class IeUE_Positioning_GPS_Almanac
    {
        public SharedUtility.IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }
        private ReadOnlyCollection<byte> m__BitStringArray_wn_a;
        public ReadOnlyCollection<byte> _BitStringArray_wn_a { get { if (m__BitStringArray_wn_a == null) m__BitStringArray_wn_a = new ReadOnlyCollection<byte>(new List<byte>()); return m__BitStringArray_wn_a; } internal set { m__BitStringArray_wn_a = value; } }
        public IeAlmanacSatInfoList almanacSatInfoList { get; internal set; }
        public Tagsv_GlobalHealth Optionalsv_GlobalHealth { get; internal set; }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            {
                var value = new SharedUtility.IeAsn1OptionalBitmap();
                value.Decode(frame, cursor, context, 1);
                BitmapOfOptionalFlags = value;
            }
            {
                var value_array = new List<byte>(8);
                for (System.Int32 i = 0; i < 8; i++)
                {
                    value_array.Add((byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1));
                }
                _BitStringArray_wn_a = new ReadOnlyCollection<byte>(value_array);
            }
            {
                var value = new IeAlmanacSatInfoList();
                value.Decode(frame, cursor, context);
                almanacSatInfoList = value;
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0) == true)
            {
                {
                    var value = new Tagsv_GlobalHealth();
                    value.Decode(frame, cursor, context);
                    Optionalsv_GlobalHealth = value;
                }
            }
        }

        [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
        [System.Serializable()]
        public class Tagsv_GlobalHealth
        {
            private ReadOnlyCollection<byte> m__BitStringArray_sv_GlobalHealth;
            public ReadOnlyCollection<byte> _BitStringArray_sv_GlobalHealth { get { if (m__BitStringArray_sv_GlobalHealth == null) m__BitStringArray_sv_GlobalHealth = new ReadOnlyCollection<byte>(new List<byte>()); return m__BitStringArray_sv_GlobalHealth; } internal set { m__BitStringArray_sv_GlobalHealth = value; } }

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                {
                    var value_array = new List<byte>(364);
                    for (System.Int32 i = 0; i < 364; i++)
                    {
                        value_array.Add((byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1));
                    }
                    _BitStringArray_sv_GlobalHealth = new ReadOnlyCollection<byte>(value_array);
                }
            }
        }
    }
}
