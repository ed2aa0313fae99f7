namespace NORRIRA.Decoder.Messages.L3
{
    using System;
    using System.CodeDom.Compiler;

    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Messages.SharedUtility;
    using NORRIRA.DataModel;

    /// <summary>
    /// Defines the attributes of the IE (ASN.1 E-DPCCH-Info-r7) E_DPCCH_Info_r7
    /// </summary>
    [System.Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeE_DPCCH_Info_r7
    {
        /// <summary>Gets or sets the Bitmap of Optional Flags</summary>
        public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }

        /// <summary>Gets or sets the E_DPCCH_DPCCH_PowerOffset</summary>
        public IeE_DPCCH_DPCCH_PowerOffset e_DPCCH_DPCCH_PowerOffset { get; internal set; }

        /// <summary>Gets or sets the HappyBit_DelayCondition</summary>
        public HappyBit_DelayCondition happyBit_DelayCondition { get; internal set; }

        /// <summary>Gets or sets the E_TFC_Boost_Info</summary>
        public IeE_TFC_Boost_Info_r7 Optionale_TFC_Boost_Info { get; internal set; }

        /// <summary>Gets or sets the AsnUInt32</summary>
        public byte? Optionale_DPDCH_PowerInterpolation { get; internal set; }

        /// <summary>Implements the ASN.1 decoding of the IE E_DPCCH_Info_r7.</summary>
        /// <param name="frame">The data frame with the PDU. The cursor points to the IE.</param>
        /// <param name="cursor">The cursor positioned at start of the IE.</param>
        /// <param name="context">The context information shared between the decoders.</param>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            IeAsn1OptionalBitmap bitmapOfOptionalFlagsLocal = new IeAsn1OptionalBitmap();
            bitmapOfOptionalFlagsLocal.Decode(frame, cursor, context, 2);
            this.BitmapOfOptionalFlags = bitmapOfOptionalFlagsLocal;

            IeE_DPCCH_DPCCH_PowerOffset e_DPCCH_DPCCH_PowerOffsetLocal = new IeE_DPCCH_DPCCH_PowerOffset();
            e_DPCCH_DPCCH_PowerOffsetLocal.Decode(frame, cursor, context);
            this.e_DPCCH_DPCCH_PowerOffset = e_DPCCH_DPCCH_PowerOffsetLocal;

            int happyBit_DelayConditionLocal = (int)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
            this.happyBit_DelayCondition = (HappyBit_DelayCondition)happyBit_DelayConditionLocal;

            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
            {
                IeE_TFC_Boost_Info_r7 localOptionale_TFC_Boost_Info = new IeE_TFC_Boost_Info_r7();
                localOptionale_TFC_Boost_Info.Decode(frame, cursor, context);
                this.Optionale_TFC_Boost_Info = localOptionale_TFC_Boost_Info;
            }

            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1))
            {
                this.Optionale_DPDCH_PowerInterpolation = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            }
        }
    }
}
