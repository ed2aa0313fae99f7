namespace NORRIRA.Decoder.Messages.L3
{
    using System.CodeDom.Compiler;

    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Messages.SharedUtility;
    using NORRIRA.DataModel;

    /// <summary>
    /// Defines the attributes of the IE (ASN.1 OccurrenceSequenceNumberOfPICH) OccurrenceSequenceNumberOfPICH
    /// </summary>
    [System.Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeOccurrenceSequenceNumberOfPICH
    {
        /// <summary>Gets or sets the OccurrenceSequenceNumberOfPICH</summary>
        public byte OccurrenceSequenceNumberOfPICH { get; internal set; }

        /// <summary>Implements the ASN.1 decoding of the IE OccurrenceSequenceNumberOfPICH.</summary>
        /// <param name="frame">The data frame with the PDU. The cursor points to the IE.</param>
        /// <param name="cursor">The cursor positioned at start of the IE.</param>
        /// <param name="context">The context information shared between the decoders.</param>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            this.OccurrenceSequenceNumberOfPICH = (byte)((byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4) + 1);
        }
    }
}
