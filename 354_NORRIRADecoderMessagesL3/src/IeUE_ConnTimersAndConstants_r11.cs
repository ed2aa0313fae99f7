namespace NORRIRA.Decoder.Messages.L3
{
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Messages.SharedUtility;
    using System;
    /// <summary> IE UE_ConnTimersAndConstants_r11 &lt;br&gt; 3GPP TS 25.331 11.16.0  12.12.9 </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")] 
    [Serializable()] 
    public class IeUE_ConnTimersAndConstants_r11 
    {
        /// <summary> IE OptionalBitmap </summary>
        public IeAsn1OptionalBitmap BitmapOfOptionalFlags { 
            get;
            internal set;
        }

        /// <summary> IE t_301 &lt;br&gt; Optional: present if BitmapOfOptionalFlags.IsBitFlagSet(0) == true</summary>
        public T_301? Optionalt_301 { 
            get;
            internal set;
        }

        /// <summary> IE n_301 &lt;br&gt; Optional: present if BitmapOfOptionalFlags.IsBitFlagSet(1) == true</summary>
        public IeN_301 Optionaln_301 { 
            get;
            internal set;
        }

        /// <summary> IE t_302 &lt;br&gt; Optional: present if BitmapOfOptionalFlags.IsBitFlagSet(2) == true</summary>
        public T_302? Optionalt_302 { 
            get;
            internal set;
        }

        /// <summary> IE n_302 &lt;br&gt; Optional: present if BitmapOfOptionalFlags.IsBitFlagSet(3) == true</summary>
        public IeN_302 Optionaln_302 { 
            get;
            internal set;
        }

        /// <summary> IE t_304 &lt;br&gt; Optional: present if BitmapOfOptionalFlags.IsBitFlagSet(4) == true</summary>
        public T_304? Optionalt_304 { 
            get;
            internal set;
        }

        /// <summary> IE n_304 &lt;br&gt; Optional: present if BitmapOfOptionalFlags.IsBitFlagSet(5) == true</summary>
        public IeN_304 Optionaln_304 { 
            get;
            internal set;
        }

        /// <summary> IE t_305 &lt;br&gt; Optional: present if BitmapOfOptionalFlags.IsBitFlagSet(6) == true</summary>
        public T_305? Optionalt_305 { 
            get;
            internal set;
        }

        /// <summary> IE t_307 &lt;br&gt; Optional: present if BitmapOfOptionalFlags.IsBitFlagSet(7) == true</summary>
        public T_307? Optionalt_307 { 
            get;
            internal set;
        }

        /// <summary> IE t_308 &lt;br&gt; Optional: present if BitmapOfOptionalFlags.IsBitFlagSet(8) == true</summary>
        public T_308? Optionalt_308 { 
            get;
            internal set;
        }

        /// <summary> IE t_309 &lt;br&gt; Optional: present if BitmapOfOptionalFlags.IsBitFlagSet(9) == true</summary>
        public IeT_309 Optionalt_309 { 
            get;
            internal set;
        }

        /// <summary> IE t_310 &lt;br&gt; Optional: present if BitmapOfOptionalFlags.IsBitFlagSet(10) == true</summary>
        public T_310? Optionalt_310 { 
            get;
            internal set;
        }

        /// <summary> IE n_310 &lt;br&gt; Optional: present if BitmapOfOptionalFlags.IsBitFlagSet(11) == true</summary>
        public IeN_310 Optionaln_310 { 
            get;
            internal set;
        }

        /// <summary> IE t_311 &lt;br&gt; Optional: present if BitmapOfOptionalFlags.IsBitFlagSet(12) == true</summary>
        public T_311? Optionalt_311 { 
            get;
            internal set;
        }

        /// <summary> IE t_312 &lt;br&gt; Optional: present if BitmapOfOptionalFlags.IsBitFlagSet(13) == true</summary>
        public IeT_312 Optionalt_312 { 
            get;
            internal set;
        }

        /// <summary> IE n_312 &lt;br&gt; Optional: present if BitmapOfOptionalFlags.IsBitFlagSet(14) == true</summary>
        public N_312_r5? Optionaln_312 { 
            get;
            internal set;
        }

        /// <summary> IE t_313 &lt;br&gt; Optional: present if BitmapOfOptionalFlags.IsBitFlagSet(15) == true</summary>
        public IeT_313 Optionalt_313 { 
            get;
            internal set;
        }

        /// <summary> IE n_313 &lt;br&gt; Optional: present if BitmapOfOptionalFlags.IsBitFlagSet(16) == true</summary>
        public N_313? Optionaln_313 { 
            get;
            internal set;
        }

        /// <summary> IE t_314 &lt;br&gt; Optional: present if BitmapOfOptionalFlags.IsBitFlagSet(17) == true</summary>
        public T_314? Optionalt_314 { 
            get;
            internal set;
        }

        /// <summary> IE t_315 &lt;br&gt; Optional: present if BitmapOfOptionalFlags.IsBitFlagSet(18) == true</summary>
        public T_315? Optionalt_315 { 
            get;
            internal set;
        }

        /// <summary> IE n_315 &lt;br&gt; Optional: present if BitmapOfOptionalFlags.IsBitFlagSet(19) == true</summary>
        public N_315_r5? Optionaln_315 { 
            get;
            internal set;
        }

        /// <summary> IE t_316 &lt;br&gt; Optional: present if BitmapOfOptionalFlags.IsBitFlagSet(20) == true</summary>
        public T_316? Optionalt_316 { 
            get;
            internal set;
        }

        /// <summary> IE t_317 &lt;br&gt; Optional: present if BitmapOfOptionalFlags.IsBitFlagSet(21) == true</summary>
        public T_317? Optionalt_317 { 
            get;
            internal set;
        }

        /// <summary> IE t_323 &lt;br&gt; Optional: present if BitmapOfOptionalFlags.IsBitFlagSet(22) == true</summary>
        public T_323? Optionalt_323 { 
            get;
            internal set;
        }

        /// <summary> Decode </summary>
        /// <param name="frame"></param>
        /// <param name="cursor"></param>
        /// <param name="context"></param>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            // ASN.1 optional bitmap is 23 bits long.
            var bitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
            bitmapOfOptionalFlags.Decode(frame, cursor, context, 23);
            BitmapOfOptionalFlags = bitmapOfOptionalFlags;

            // Decoding of optional element t_301
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
            {
                var value = (T_301)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
                Optionalt_301 = value;
            }

            // Decoding of optional element n_301
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1))
            {
                var optionaln_301 = new IeN_301();
                optionaln_301.Decode(frame, cursor, context);
                Optionaln_301 = optionaln_301;
            }

            // Decoding of optional element t_302
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(2))
            {
                var value = (T_302)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
                Optionalt_302 = value;
            }

            // Decoding of optional element n_302
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(3))
            {
                var optionaln_302 = new IeN_302();
                optionaln_302.Decode(frame, cursor, context);
                Optionaln_302 = optionaln_302;
            }

            // Decoding of optional element t_304
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(4))
            {
                var value = (T_304)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
                Optionalt_304 = value;
            }

            // Decoding of optional element n_304
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(5))
            {
                var optionaln_304 = new IeN_304();
                optionaln_304.Decode(frame, cursor, context);
                Optionaln_304 = optionaln_304;
            }

            // Decoding of optional element t_305
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(6))
            {
                var value = (T_305)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
                Optionalt_305 = value;
            }

            // Decoding of optional element t_307
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(7))
            {
                var value = (T_307)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
                Optionalt_307 = value;
            }

            // Decoding of optional element t_308
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(8))
            {
                var value = (T_308)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
                Optionalt_308 = value;
            }

            // Decoding of optional element t_309
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(9))
            {
                var optionalt_309 = new IeT_309();
                optionalt_309.Decode(frame, cursor, context);
                Optionalt_309 = optionalt_309;
            }

            // Decoding of optional element t_310
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(10))
            {
                var value = (T_310)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
                Optionalt_310 = value;
            }

            // Decoding of optional element n_310
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(11))
            {
                var optionaln_310 = new IeN_310();
                optionaln_310.Decode(frame, cursor, context);
                Optionaln_310 = optionaln_310;
            }

            // Decoding of optional element t_311
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(12))
            {
                var value = (T_311)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
                Optionalt_311 = value;
            }

            // Decoding of optional element t_312
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(13))
            {
                var optionalt_312 = new IeT_312();
                optionalt_312.Decode(frame, cursor, context);
                Optionalt_312 = optionalt_312;
            }

            // Decoding of optional element n_312
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(14))
            {
                var value = (N_312_r5)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
                Optionaln_312 = value;
            }

            // Decoding of optional element t_313
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(15))
            {
                var optionalt_313 = new IeT_313();
                optionalt_313.Decode(frame, cursor, context);
                Optionalt_313 = optionalt_313;
            }

            // Decoding of optional element n_313
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(16))
            {
                var value = (N_313)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
                Optionaln_313 = value;
            }

            // Decoding of optional element t_314
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(17))
            {
                var value = (T_314)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
                Optionalt_314 = value;
            }

            // Decoding of optional element t_315
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(18))
            {
                var value = (T_315)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
                Optionalt_315 = value;
            }

            // Decoding of optional element n_315
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(19))
            {
                var value = (N_315_r5)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
                Optionaln_315 = value;
            }

            // Decoding of optional element t_316
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(20))
            {
                var value = (T_316)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
                Optionalt_316 = value;
            }

            // Decoding of optional element t_317
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(21))
            {
                var value = (T_317)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
                Optionalt_317 = value;
            }

            // Decoding of optional element t_323
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(22))
            {
                var value = (T_323)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
                Optionalt_323 = value;
            }
        }
    }
}
