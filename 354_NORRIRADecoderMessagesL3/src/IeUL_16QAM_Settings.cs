namespace NORRIRA.Decoder.Messages.L3
{
    using System.CodeDom.Compiler;

    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Messages.SharedUtility;
    using NORRIRA.DataModel;

    /// <summary>
    /// Defines the attributes of the IE (ASN.1 UL-16QAM-Settings) UL_16QAM_Settings
    /// </summary>
    [System.Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeUL_16QAM_Settings
    {
        /// <summary>Gets or sets the Beta-Ed-Gain-E-AGCH-Table-Selection</summary>
        public byte beta_Ed_Gain_E_AGCH_Table_Selection { get; internal set; }

        /// <summary>Implements the ASN.1 decoding of the IE UL-16QAM-Settings.</summary>
        /// <param name="frame">The data frame with the PDU. The cursor points to the IE.</param>
        /// <param name="cursor">The cursor positioned at start of the IE.</param>
        /// <param name="context">The context information shared between the decoders.</param>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            this.beta_Ed_Gain_E_AGCH_Table_Selection = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
        }
    }
}
