namespace NORRIRA.Decoder.Messages.L3
{
    using System.CodeDom.Compiler;

    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Messages.SharedUtility;
    using NORRIRA.DataModel;

    /// <summary>
    /// Defines the attributes of the IE (ASN.1 ValueTagInfo) ValueTagInfo
    /// </summary>
    [System.Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeValueTagInfo
    {
        /// <summary> Gets or sets the _choice_2</summary>
        public byte _choice_2 { get; internal set; }

        /// <summary> Gets or sets the Tagnone</summary>
        public Tagnone Optionalnone { get; internal set; }

        /// <summary> Gets or sets the CellValueTag </summary>
        public IeCellValueTag OptionalcellValueTag { get; internal set; }

        /// <summary> Gets or sets the PLMN_ValueTag </summary>
        public IePLMN_ValueTag Optionalplmn_ValueTag { get; internal set; }

        /// <summary> Gets or sets the SIBOccurrenceIdentityAndValueTag</summary>
        public IeSIBOccurrenceIdentityAndValueTag OptionalsIBOccurrenceIdentityAndValueTag { get; internal set; }

        /// <summary>Implements the ASN.1 decoding of the IE ValueTagInfo .</summary>
        /// <param name="frame">The data frame with the PDU. The cursor points to the IE.</param>
        /// <param name="cursor">The cursor positioned at start of the IE.</param>
        /// <param name="context">The context information shared between the decoders.</param>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            this._choice_2 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);

            switch (this._choice_2)
            {
                case 0:
                    Tagnone localOptionalnone = new Tagnone();
                    localOptionalnone.Decode(frame, cursor, context);
                    this.Optionalnone = localOptionalnone;
                    break;
                case 1:
                    IeCellValueTag localOptionalcellValueTag = new IeCellValueTag();
                    localOptionalcellValueTag.Decode(frame, cursor, context);
                    this.OptionalcellValueTag = localOptionalcellValueTag;
                    break;
                case 2:
                    IePLMN_ValueTag localOptionalplmn_ValueTag = new IePLMN_ValueTag();
                    localOptionalplmn_ValueTag.Decode(frame, cursor, context);
                    this.Optionalplmn_ValueTag = localOptionalplmn_ValueTag;
                    break;
                case 3:
                    IeSIBOccurrenceIdentityAndValueTag localOptionalsIBOccurrenceIdentityAndValueTag = new IeSIBOccurrenceIdentityAndValueTag();
                    localOptionalsIBOccurrenceIdentityAndValueTag.Decode(frame, cursor, context);
                    this.OptionalsIBOccurrenceIdentityAndValueTag = localOptionalsIBOccurrenceIdentityAndValueTag;
                    break;
            }
        }

        /// <summary>
        /// Defines the attributes of the SEQUENCE Tagnone in IeValueTagInfo
        /// </summary>
        [System.Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class Tagnone
        {
            /// <summary>Implements the ASN.1 decoding of the SEQUENCE Tagnone.</summary>
            /// <param name="frame">The data frame with the PDU. The cursor points to the IE.</param>
            /// <param name="cursor">The cursor positioned at start of the IE.</param>
            /// <param name="context">The context information shared between the decoders.</param>
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                /* No type to decode. */
            }
        }
    }
}
