namespace NORRIRA.Decoder.Messages.L3
{
    using System;
    using System.CodeDom.Compiler;

    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Messages.SharedUtility;
    using NORRIRA.DataModel;

    /// <summary>
    /// Defines the attributes of the IE (ASN.1 PICH_Info_HCR_VHCR_r7) PICH_Info_HCR_VHCR_r7
    /// </summary>
    [System.Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IePICH_Info_HCR_VHCR_r7
    {
        /// <summary>Gets or sets the Bitmap of Optional Flags</summary>
        public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }

        /// <summary>Gets or sets the TagchannelisationCode</summary>
        public TagchannelisationCode OptionalchannelisationCode { get; internal set; }

        /// <summary>Gets or sets the TimeslotNumber</summary>
        public IeTimeslotNumber Optionaltimeslot { get; internal set; }

        /// <summary>Gets or sets the MidambleShiftAndBurstType </summary>
        public IeMidambleShiftAndBurstType midambleShiftAndBurstType { get; internal set; }

        /// <summary>Gets or sets the RepPerLengthOffset_PICH</summary>
        public IeRepPerLengthOffset_PICH OptionalrepetitionPeriodLengthOffset { get; internal set; }

        /// <summary>Gets or sets the PagingIndicatorLength</summary>
        public PagingIndicatorLength? OptionalpagingIndicatorLength { get; internal set; }

        /// <summary>Gets or sets the N_GAP</summary>
        public N_GAP? Optionaln_GAP { get; internal set; }

        /// <summary>Gets or sets the N_PCH</summary>
        public IeN_PCH Optionaln_PCH { get; internal set; }

        /// <summary>Implements the ASN.1 decoding of the IE PICH_Info_HCR_VHCR_r7.</summary>
        /// <param name="frame">The data frame with the PDU. The cursor points to the IE.</param>
        /// <param name="cursor">The cursor positioned at start of the IE.</param>
        /// <param name="context">The context information shared between the decoders.</param>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            IeAsn1OptionalBitmap bitmapOfOptionalFlagsLocal = new IeAsn1OptionalBitmap();
            bitmapOfOptionalFlagsLocal.Decode(frame, cursor, context, 6);
            this.BitmapOfOptionalFlags = bitmapOfOptionalFlagsLocal;

            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
            {
                TagchannelisationCode localOptionalchannelisationCode = new TagchannelisationCode();
                localOptionalchannelisationCode.Decode(frame, cursor, context);
                this.OptionalchannelisationCode = localOptionalchannelisationCode;
            }

            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1))
            {
                IeTimeslotNumber localOptionaltimeslot = new IeTimeslotNumber();
                localOptionaltimeslot.Decode(frame, cursor, context);
                this.Optionaltimeslot = localOptionaltimeslot;
            }

            IeMidambleShiftAndBurstType midambleShiftAndBurstTypeLocal = new IeMidambleShiftAndBurstType();
            midambleShiftAndBurstTypeLocal.Decode(frame, cursor, context);
            this.midambleShiftAndBurstType = midambleShiftAndBurstTypeLocal;

            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(2))
            {
                IeRepPerLengthOffset_PICH localOptionalrepetitionPeriodLengthOffset = new IeRepPerLengthOffset_PICH();
                localOptionalrepetitionPeriodLengthOffset.Decode(frame, cursor, context);
                this.OptionalrepetitionPeriodLengthOffset = localOptionalrepetitionPeriodLengthOffset;
            }

            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(3))
            {
                int localOptionalpagingIndicatorLength = (int)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
                this.OptionalpagingIndicatorLength = (PagingIndicatorLength)localOptionalpagingIndicatorLength;
            }

            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(4))
            {
                int localOptionaln_GAP = (int)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
                this.Optionaln_GAP = (N_GAP)localOptionaln_GAP;
            }

            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(5))
            {
                IeN_PCH localOptionaln_PCH = new IeN_PCH();
                localOptionaln_PCH.Decode(frame, cursor, context);
                this.Optionaln_PCH = localOptionaln_PCH;
            }
        }

        /// <summary>
        /// Defines the attributes of the SEQUENCE TagchannelisationCode in IePICH_Info_HCR_VHCR_r7
        /// </summary>
        [System.Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagchannelisationCode
        {
            /// <summary>Gets or sets the _choice_2</summary>
            public byte _choice_2 { get; internal set; }

            /// <summary> Gets or sets the TDD_PICH_CCode</summary>
            public TDD_PICH_CCode? Optionaltdd384 { get; internal set; }

            /// <summary> Gets or sets the TDD768_PICH_CCode </summary>
            public TDD768_PICH_CCode? Optionaltdd768 { get; internal set; }

            /// <summary>Implements the ASN.1 decoding of the SEQUENCE TagchannelisationCode.</summary>
            /// <param name="frame">The data frame with the PDU. The cursor points to the IE.</param>
            /// <param name="cursor">The cursor positioned at start of the IE.</param>
            /// <param name="context">The context information shared between the decoders.</param>
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                this._choice_2 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);

                switch (this._choice_2)
                {
                    case 0:
                        {
                            int localOptionaltdd384 = (int)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
                            this.Optionaltdd384 = (TDD_PICH_CCode)localOptionaltdd384;
                        }

                        break;
                    case 1:
                        {
                            int localOptionaltdd768 = (int)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 5);
                            this.Optionaltdd768 = (TDD768_PICH_CCode)localOptionaltdd768;
                        }

                        break;
                }
            }
        }
    }
    
}
