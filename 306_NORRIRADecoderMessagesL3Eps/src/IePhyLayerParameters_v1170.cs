namespace NORRIRA.Decoder.Messages.L3Eps
{
    using System;
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Messages.SharedUtility;

    //3GPP RRC CW variables
    using T_InterBandTDD_CA_WithDifferentConfig_r11 = System.Byte;

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Serializable]
    public class IePhyLayerParameters_v1170
    {
        IeAsn1OptionalBitmap m__BitmapOfOptionalFlags;
        TaginterBandTDD_CA_WithDifferentConfig_r11 m__OptionalinterBandTDD_CA_WithDifferentConfig_r11;
        public IeAsn1OptionalBitmap BitmapOfOptionalFlags
        {
            get
            {
                return this.m__BitmapOfOptionalFlags;
            }

            internal set
            {
                this.m__BitmapOfOptionalFlags = value;
            }
        }
        public TaginterBandTDD_CA_WithDifferentConfig_r11 OptionalinterBandTDD_CA_WithDifferentConfig_r11
        {
            get
            {
                return this.m__OptionalinterBandTDD_CA_WithDifferentConfig_r11;
            }

            internal set
            {
                this.m__OptionalinterBandTDD_CA_WithDifferentConfig_r11 = value;
            }
        }
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            IeAsn1OptionalBitmap bitmapOfOptionalFlags;
            bitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
            bitmapOfOptionalFlags.Decode(frame, cursor, context, 1);
            BitmapOfOptionalFlags = bitmapOfOptionalFlags;
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
            {
              TaginterBandTDD_CA_WithDifferentConfig_r11 optionalinterBandTDD_CA_WithDifferentConfig_r11;
              optionalinterBandTDD_CA_WithDifferentConfig_r11 = new TaginterBandTDD_CA_WithDifferentConfig_r11();
              optionalinterBandTDD_CA_WithDifferentConfig_r11.Decode(frame, cursor, context);
              OptionalinterBandTDD_CA_WithDifferentConfig_r11 = optionalinterBandTDD_CA_WithDifferentConfig_r11;
            }
        }
        [Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TaginterBandTDD_CA_WithDifferentConfig_r11
        {
            private ReadOnlyCollection<T_InterBandTDD_CA_WithDifferentConfig_r11> m__BitStringArray_interBandTDD_CA_WithDifferentConfig_r11;
            public ReadOnlyCollection<T_InterBandTDD_CA_WithDifferentConfig_r11> _BitStringArray_interBandTDD_CA_WithDifferentConfig_r11
            {
                get
                {
                    if (m__BitStringArray_interBandTDD_CA_WithDifferentConfig_r11 == null)
                    {
                        m__BitStringArray_interBandTDD_CA_WithDifferentConfig_r11 = new ReadOnlyCollection<T_InterBandTDD_CA_WithDifferentConfig_r11>(new List<T_InterBandTDD_CA_WithDifferentConfig_r11>());
                    }

                    return this.m__BitStringArray_interBandTDD_CA_WithDifferentConfig_r11;
                }

                internal set
                {
                    this.m__BitStringArray_interBandTDD_CA_WithDifferentConfig_r11 = value;
                }
            }
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                List<T_InterBandTDD_CA_WithDifferentConfig_r11> _tmp_BitStringArray_interBandTDD_CA_WithDifferentConfig_r11 = new List<T_InterBandTDD_CA_WithDifferentConfig_r11>(2);
                for (int _loopvariable_BitStringArray_interBandTDD_CA_WithDifferentConfig_r11 = 0; _loopvariable_BitStringArray_interBandTDD_CA_WithDifferentConfig_r11 < 2; _loopvariable_BitStringArray_interBandTDD_CA_WithDifferentConfig_r11++)
                {
                  _tmp_BitStringArray_interBandTDD_CA_WithDifferentConfig_r11.Add((T_InterBandTDD_CA_WithDifferentConfig_r11)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1)));
                }

                _BitStringArray_interBandTDD_CA_WithDifferentConfig_r11 = new ReadOnlyCollection<T_InterBandTDD_CA_WithDifferentConfig_r11>(_tmp_BitStringArray_interBandTDD_CA_WithDifferentConfig_r11);
            }
        }
    }
}
