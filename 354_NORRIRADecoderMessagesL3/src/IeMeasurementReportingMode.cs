namespace NORRIRA.Decoder.Messages.L3
{
    using System.CodeDom.Compiler;

    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Messages.SharedUtility;
    using NORRIRA.DataModel;

    /// <summary>
    /// Defines the attributes of the IE (ASN.1 MeasurementReportingMode) MeasurementReportingMode
    /// </summary>
    [System.Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeMeasurementReportingMode
    {
        /// <summary>Gets or sets the TransferMode</summary>
        public TransferMode measurementReportTransferMode { get; internal set; }

        /// <summary>Gets or sets the PeriodicalOrEventTrigger</summary>
        public PeriodicalOrEventTrigger periodicalOrEventTrigger { get; internal set; }

        /// <summary>Implements the ASN.1 decoding of the IE MeasurementReportingMode.</summary>
        /// <param name="frame">The data frame with the PDU. The cursor points to the IE.</param>
        /// <param name="cursor">The cursor positioned at start of the IE.</param>
        /// <param name="context">The context information shared between the decoders.</param>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            int measurementReportTransferModeLocal = (int)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            this.measurementReportTransferMode = (TransferMode)measurementReportTransferModeLocal;

            int periodicalOrEventTriggerLocal = (int)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            this.periodicalOrEventTrigger = (PeriodicalOrEventTrigger)periodicalOrEventTriggerLocal;
        }
    }
}
