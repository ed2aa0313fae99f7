namespace NORRIRA.Decoder.Messages.L3
{
    using System.CodeDom.Compiler;

    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Messages.SharedUtility;
    using NORRIRA.DataModel;

    /// <summary>
    /// Defines the attributes of the IE (ASN.1 PeriodicalReportingCriteria) PeriodicalWithReportingCellStatus
    /// </summary>
    [System.Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IePeriodicalWithReportingCellStatus
    {
        /// <summary>Gets or sets the Bitmap of Optional Flags</summary>
        public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }

        /// <summary>Gets or sets the PeriodicalReportingCriteria</summary>
        public IePeriodicalReportingCriteria periodicalReportingCriteria { get; internal set; }

        /// <summary>Gets or sets the ReportingCellStatus</summary>
        public IeReportingCellStatus OptionalreportingCellStatus { get; internal set; }

        /// <summary>Implements the ASN.1 decoding of the IE PeriodicalWithReportingCellStatus.</summary>
        /// <param name="frame">The data frame with the PDU. The cursor points to the IE.</param>
        /// <param name="cursor">The cursor positioned at start of the IE.</param>
        /// <param name="context">The context information shared between the decoders.</param>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            IeAsn1OptionalBitmap bitmapOfOptionalFlagsLocal = new IeAsn1OptionalBitmap();
            bitmapOfOptionalFlagsLocal.Decode(frame, cursor, context, 1);
            this.BitmapOfOptionalFlags = bitmapOfOptionalFlagsLocal;

            IePeriodicalReportingCriteria periodicalReportingCriteriaLocal = new IePeriodicalReportingCriteria();
            periodicalReportingCriteriaLocal.Decode(frame, cursor, context);
            this.periodicalReportingCriteria = periodicalReportingCriteriaLocal;

            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
            {
                IeReportingCellStatus localOptionalreportingCellStatus = new IeReportingCellStatus();
                localOptionalreportingCellStatus.Decode(frame, cursor, context);
                this.OptionalreportingCellStatus = localOptionalreportingCellStatus;
            }
        }
    }
}
