namespace NORRIRA.Decoder.Messages.L3
{
    using System;
    using System.CodeDom.Compiler;

    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Messages.SharedUtility;
    using NORRIRA.DataModel;

    /// <summary>
    /// Defines the attributes of the IE (ASN.1 IntraFreqMeasQuantity) IntraFreqMeasQuantity
    /// </summary>
    [System.Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeIntraFreqMeasQuantity
    {
        /// <summary>Gets or sets the Bitmap of Optional Flags</summary>
        public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }

        /// <summary>Gets or sets the FilterCoefficient</summary>
        public FilterCoefficient? OptionalfilterCoefficient { get; internal set; }

        /// <summary>Gets or sets the _choice_2</summary>
        public byte _choice_2 { get; internal set; }

        /// <summary>Gets or sets the IntraFreqMeasQuantity_FDD</summary>
        public IntraFreqMeasQuantity_FDD? OptionalfddintraFreqMeasQuantity_FDD { get; internal set; }

        /// <summary>Gets or sets the IntraFreqMeasQuantity_TDDList</summary>
        public IeIntraFreqMeasQuantity_TDDList OptionaltddintraFreqMeasQuantity_TDDList { get; internal set; }

        /// <summary>Implements the ASN.1 decoding of the IE IntraFreqMeasQuantity.</summary>
        /// <param name="frame">The data frame with the PDU. The cursor points to the IE.</param>
        /// <param name="cursor">The cursor positioned at start of the IE.</param>
        /// <param name="context">The context information shared between the decoders.</param>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            IeAsn1OptionalBitmap bitmapOfOptionalFlagsLocal = new IeAsn1OptionalBitmap();
            bitmapOfOptionalFlagsLocal.Decode(frame, cursor, context, 1);
            this.BitmapOfOptionalFlags = bitmapOfOptionalFlagsLocal;

            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
            {
                int localOptionalfilterCoefficient = (int)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
                this.OptionalfilterCoefficient = (FilterCoefficient)localOptionalfilterCoefficient;
            }

            this._choice_2 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);

            switch (this._choice_2)
            {
                case 0:
                    {
                        int localOptionaltddintraFreqMeasQuantity_FDD = (int)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
                        this.OptionalfddintraFreqMeasQuantity_FDD = (IntraFreqMeasQuantity_FDD)localOptionaltddintraFreqMeasQuantity_FDD;
                    }

                    break;
                case 1:
                    IeIntraFreqMeasQuantity_TDDList localOptionaltddintraFreqMeasQuantity_TDDList = new IeIntraFreqMeasQuantity_TDDList();
                    localOptionaltddintraFreqMeasQuantity_TDDList.Decode(frame, cursor, context);
                    this.OptionaltddintraFreqMeasQuantity_TDDList = localOptionaltddintraFreqMeasQuantity_TDDList;
                    break;
            }
        }
    }
}
