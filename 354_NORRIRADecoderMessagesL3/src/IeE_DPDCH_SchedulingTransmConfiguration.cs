namespace NORRIRA.Decoder.Messages.L3
{
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.DataModel;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [System.Serializable()]
    public class IeE_DPDCH_SchedulingTransmConfiguration
    {
        public SharedUtility.IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }
        public Tagms2_SchedTransmGrantHARQAlloc Optionalms2_SchedTransmGrantHARQAlloc { get; internal set; }
        public TagservingGrant OptionalservingGrant { get; internal set; }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            {
                var value = new SharedUtility.IeAsn1OptionalBitmap();
                value.Decode(frame, cursor, context, 2);
                BitmapOfOptionalFlags = value;
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0) == true)
            {
                {
                    var value = new Tagms2_SchedTransmGrantHARQAlloc();
                    value.Decode(frame, cursor, context);
                    Optionalms2_SchedTransmGrantHARQAlloc = value;
                }
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1) == true)
            {
                {
                    var value = new TagservingGrant();
                    value.Decode(frame, cursor, context);
                    OptionalservingGrant = value;
                }
            }
        }

        [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
        [System.Serializable()]
        public class Tagms2_SchedTransmGrantHARQAlloc
        {
            private ReadOnlyCollection<byte> m__BitStringArray_ms2_SchedTransmGrantHARQAlloc;
            public ReadOnlyCollection<byte> _BitStringArray_ms2_SchedTransmGrantHARQAlloc { get { if (m__BitStringArray_ms2_SchedTransmGrantHARQAlloc == null) m__BitStringArray_ms2_SchedTransmGrantHARQAlloc = new ReadOnlyCollection<byte>(new List<byte>()); return m__BitStringArray_ms2_SchedTransmGrantHARQAlloc; } internal set { m__BitStringArray_ms2_SchedTransmGrantHARQAlloc = value; } }

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                {
                    var value_array = new List<byte>(8);
                    for (System.Int32 i = 0; i < 8; i++)
                    {
                        value_array.Add((byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1));
                    }
                    _BitStringArray_ms2_SchedTransmGrantHARQAlloc = new ReadOnlyCollection<byte>(value_array);
                }
            }
        }

        [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
        [System.Serializable()]
        public class TagservingGrant
        {
            public byte value { get; internal set; }
            public byte primary_Secondary_GrantSelector { get; internal set; }

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                value = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 6);
                primary_Secondary_GrantSelector = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            }
        }
    }
}
