namespace NORRIRA.Decoder.Messages.L3
{
    using System;
    using System.CodeDom.Compiler;

    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Messages.SharedUtility;
    using NORRIRA.DataModel;

    /// <summary>
    /// Defines the attributes of the IE (ASN.1 UL-CCTrCH-r7) UL_CCTrCH_r7
    /// </summary>
    [System.Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeUL_CCTrCH_r7
    {
        /// <summary>Gets or sets the Bitmap of Optional Flags</summary>
        public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }

        /// <summary>Gets or sets the TFCS-Identity</summary>
        public IeTFCS_IdentityPlain Optionaltfcs_ID { get; internal set; }

        /// <summary>Gets or sets the UL-TargetSIR</summary>
        public IeUL_TargetSIR ul_TargetSIR { get; internal set; }

        /// <summary>Gets or sets the TimeInfo</summary>
        public IeTimeInfo timeInfo { get; internal set; }

        /// <summary>Gets or sets the CommonTimeslotInfo</summary>
        public IeCommonTimeslotInfo OptionalcommonTimeslotInfo { get; internal set; }

        /// <summary>Gets or sets the _choice_2</summary>
        public byte _choice_2 { get; internal set; }

        /// <summary>Gets or sets the Tagtdd384</summary>
        public Tagtdd384 Optionaltdd384 { get; internal set; }

        /// <summary>Gets or sets the Tagtdd768</summary>
        public Tagtdd768 Optionaltdd768 { get; internal set; }

        /// <summary>Gets or sets the Tagtdd128</summary>
        public Tagtdd128 Optionaltdd128 { get; internal set; }

        /// <summary>Implements the ASN.1 decoding of the IE UL_CCTrCH_r7.</summary>
        /// <param name="frame">The data frame with the PDU. The cursor points to the IE.</param>
        /// <param name="cursor">The cursor positioned at start of the IE.</param>
        /// <param name="context">The context information shared between the decoders.</param>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            IeAsn1OptionalBitmap bitmapOfOptionalFlagsLocal = new IeAsn1OptionalBitmap();
            bitmapOfOptionalFlagsLocal.Decode(frame, cursor, context, 2);
            this.BitmapOfOptionalFlags = bitmapOfOptionalFlagsLocal;

            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
            {
                IeTFCS_IdentityPlain localOptionaltfcs_ID = new IeTFCS_IdentityPlain();
                localOptionaltfcs_ID.Decode(frame, cursor, context);
                this.Optionaltfcs_ID = localOptionaltfcs_ID;
            }

            IeUL_TargetSIR ul_TargetSIRLocal = new IeUL_TargetSIR();
            ul_TargetSIRLocal.Decode(frame, cursor, context);
            this.ul_TargetSIR = ul_TargetSIRLocal;

            IeTimeInfo timeInfoLocal = new IeTimeInfo();
            timeInfoLocal.Decode(frame, cursor, context);
            this.timeInfo = timeInfoLocal;

            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1))
            {
                IeCommonTimeslotInfo localOptionalcommonTimeslotInfo = new IeCommonTimeslotInfo();
                localOptionalcommonTimeslotInfo.Decode(frame, cursor, context);
                this.OptionalcommonTimeslotInfo = localOptionalcommonTimeslotInfo;
            }

            this._choice_2 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);

            switch (this._choice_2)
            {
                case 0:
                    Tagtdd384 localOptionaltdd384 = new Tagtdd384();
                    localOptionaltdd384.Decode(frame, cursor, context);
                    this.Optionaltdd384 = localOptionaltdd384;
                    break;
                case 1:
                    Tagtdd768 localOptionaltdd768 = new Tagtdd768();
                    localOptionaltdd768.Decode(frame, cursor, context);
                    this.Optionaltdd768 = localOptionaltdd768;
                    break;
                case 2:
                    Tagtdd128 localOptionaltdd128 = new Tagtdd128();
                    localOptionaltdd128.Decode(frame, cursor, context);
                    this.Optionaltdd128 = localOptionaltdd128;
                    break;
            }
        }

        /// <summary>
        /// Defines the attributes of the SEQUENCE Tagtdd384 in IeUL_CCTrCH_r7
        /// </summary>
        [System.Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class Tagtdd384
        {
            /// <summary>Gets or sets the Bitmap of Optional Flags </summary>
            public IeAsn1OptionalBitmap BitmapOfOptionalFlagstdd384 { get; internal set; }

            /// <summary>Gets or sets the UplinkTimeslotsCodes </summary>
            public IeUplinkTimeslotsCodes Optionalul_CCTrCH_TimeslotsCodes { get; internal set; }

            /// <summary>Implements the ASN.1 decoding of the SEQUENCE Tagtdd384.</summary>
            /// <param name="frame">The data frame with the PDU. The cursor points to the IE.</param>
            /// <param name="cursor">The cursor positioned at start of the IE.</param>
            /// <param name="context">The context information shared between the decoders.</param>
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                IeAsn1OptionalBitmap bitmapOfOptionalFlagstdd384Local = new IeAsn1OptionalBitmap();
                bitmapOfOptionalFlagstdd384Local.Decode(frame, cursor, context, 1);
                this.BitmapOfOptionalFlagstdd384 = bitmapOfOptionalFlagstdd384Local;

                if (this.BitmapOfOptionalFlagstdd384.BitFlagIsValidAndEnabled(0))
                {
                    IeUplinkTimeslotsCodes localOptionalul_CCTrCH_TimeslotsCodes = new IeUplinkTimeslotsCodes();
                    localOptionalul_CCTrCH_TimeslotsCodes.Decode(frame, cursor, context);
                    this.Optionalul_CCTrCH_TimeslotsCodes = localOptionalul_CCTrCH_TimeslotsCodes;
                }
            }
        }

        /// <summary>
        /// Defines the attributes of the SEQUENCE Tagtdd768 in IeUL_CCTrCH_r7
        /// </summary>
        [System.Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class Tagtdd768
        {
            /// <summary>Gets or sets the Bitmap of Optional Flags </summary>
            public IeAsn1OptionalBitmap BitmapOfOptionalFlagstdd768 { get; internal set; }

            /// <summary>Gets or sets the UplinkTimeslotsCodes_VHCR </summary>
            public IeUplinkTimeslotsCodes_VHCR Optionalul_CCTrCH_TimeslotsCodes { get; internal set; }

            /// <summary>Implements the ASN.1 decoding of the SEQUENCE Tagtdd768.</summary>
            /// <param name="frame">The data frame with the PDU. The cursor points to the IE.</param>
            /// <param name="cursor">The cursor positioned at start of the IE.</param>
            /// <param name="context">The context information shared between the decoders.</param>
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                IeAsn1OptionalBitmap bitmapOfOptionalFlagstdd768Local = new IeAsn1OptionalBitmap();
                bitmapOfOptionalFlagstdd768Local.Decode(frame, cursor, context, 1);
                this.BitmapOfOptionalFlagstdd768 = bitmapOfOptionalFlagstdd768Local;

                if (this.BitmapOfOptionalFlagstdd768.BitFlagIsValidAndEnabled(0))
                {
                    IeUplinkTimeslotsCodes_VHCR localOptionalul_CCTrCH_TimeslotsCodes = new IeUplinkTimeslotsCodes_VHCR();
                    localOptionalul_CCTrCH_TimeslotsCodes.Decode(frame, cursor, context);
                    this.Optionalul_CCTrCH_TimeslotsCodes = localOptionalul_CCTrCH_TimeslotsCodes;
                }
            }
        }

        /// <summary>
        /// Defines the attributes of the SEQUENCE Tagtdd128 in IeUL_CCTrCH_r7
        /// </summary>
        [System.Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class Tagtdd128
        {
            /// <summary>Gets or sets the Bitmap of Optional Flags </summary>
            public IeAsn1OptionalBitmap BitmapOfOptionalFlagstdd128 { get; internal set; }

            /// <summary>Gets or sets the UplinkTimeslotsCodes_LCR_r7 </summary>
            public IeUplinkTimeslotsCodes_LCR_r7 Optionalul_CCTrCH_TimeslotsCodes { get; internal set; }

            /// <summary>Implements the ASN.1 decoding of the SEQUENCE Tagtdd128.</summary>
            /// <param name="frame">The data frame with the PDU. The cursor points to the IE.</param>
            /// <param name="cursor">The cursor positioned at start of the IE.</param>
            /// <param name="context">The context information shared between the decoders.</param>
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                IeAsn1OptionalBitmap bitmapOfOptionalFlagstdd128Local = new IeAsn1OptionalBitmap();
                bitmapOfOptionalFlagstdd128Local.Decode(frame, cursor, context, 1);
                this.BitmapOfOptionalFlagstdd128 = bitmapOfOptionalFlagstdd128Local;

                if (this.BitmapOfOptionalFlagstdd128.BitFlagIsValidAndEnabled(0))
                {
                    IeUplinkTimeslotsCodes_LCR_r7 localOptionalul_CCTrCH_TimeslotsCodes = new IeUplinkTimeslotsCodes_LCR_r7();
                    localOptionalul_CCTrCH_TimeslotsCodes.Decode(frame, cursor, context);
                    this.Optionalul_CCTrCH_TimeslotsCodes = localOptionalul_CCTrCH_TimeslotsCodes;
                }
            }
        }
    }
}
