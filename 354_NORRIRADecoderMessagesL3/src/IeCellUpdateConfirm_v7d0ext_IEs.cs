namespace NORRIRA.Decoder.Messages.L3
{
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Messages.SharedUtility;
    using System;
    /// <summary> IE CellUpdateConfirm_v7d0ext_IEs &lt;br&gt; 3GPP TS 25.331 11.16.0  10.2.8a </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")] 
    [Serializable()] 
    public class IeCellUpdateConfirm_v7d0ext_IEs 
    {
        /// <summary> IE OptionalBitmap </summary>
        public IeAsn1OptionalBitmap BitmapOfOptionalFlags { 
            get;
            internal set;
        }

        /// <summary> IE ul_EDCH_Information &lt;br&gt; Optional: present if BitmapOfOptionalFlags.IsBitFlagSet(0) == true</summary>
        public IeUL_EDCH_Information_ext Optionalul_EDCH_Information { 
            get;
            internal set;
        }

        /// <summary> Decode </summary>
        /// <param name="frame"></param>
        /// <param name="cursor"></param>
        /// <param name="context"></param>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            // ASN.1 optional bitmap is 1 bit long.
            var bitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
            bitmapOfOptionalFlags.Decode(frame, cursor, context, 1);
            BitmapOfOptionalFlags = bitmapOfOptionalFlags;

            // Decoding of optional element ul_EDCH_Information
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
            {
                var optionalul_EDCH_Information = new IeUL_EDCH_Information_ext();
                optionalul_EDCH_Information.Decode(frame, cursor, context);
                Optionalul_EDCH_Information = optionalul_EDCH_Information;
            }
        }
    }
}
