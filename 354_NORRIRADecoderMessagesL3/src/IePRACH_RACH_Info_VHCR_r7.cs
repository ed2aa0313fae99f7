namespace NORRIRA.Decoder.Messages.L3
{
    using System.CodeDom.Compiler;

    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Messages.SharedUtility;
    using NORRIRA.DataModel;

    /// <summary>
    /// Defines the attributes of the IE (ASN.1 PRACH-RACH-Info-VHCR-r7) PRACH_RACH_Info_VHCR_r7
    /// </summary>
    [System.Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IePRACH_RACH_Info_VHCR_r7
    {
        /// <summary>Gets or sets the TimeslotNumber</summary>
        public IeTimeslotNumber timeslot { get; internal set; }

        /// <summary>Gets or sets the TDD768_PRACH_CCodeList</summary>
        public IeTDD768_PRACH_CCodeList channelisationCodeList { get; internal set; }

        /// <summary>Gets or sets the PRACH_Midamble</summary>
        public PRACH_Midamble prach_Midamble { get; internal set; }

        /// <summary>Implements the ASN.1 decoding of the IE PRACH_RACH_Info_VHCR_r7.</summary>
        /// <param name="frame">The data frame with the PDU. The cursor points to the IE.</param>
        /// <param name="cursor">The cursor positioned at start of the IE.</param>
        /// <param name="context">The context information shared between the decoders.</param>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            IeTimeslotNumber timeslotLocal = new IeTimeslotNumber();
            timeslotLocal.Decode(frame, cursor, context);
            this.timeslot = timeslotLocal;

            IeTDD768_PRACH_CCodeList channelisationCodeListLocal = new IeTDD768_PRACH_CCodeList();
            channelisationCodeListLocal.Decode(frame, cursor, context);
            this.channelisationCodeList = channelisationCodeListLocal;

            int prach_MidambleLocal = (int)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            this.prach_Midamble = (PRACH_Midamble)prach_MidambleLocal;
        }
    }
}
