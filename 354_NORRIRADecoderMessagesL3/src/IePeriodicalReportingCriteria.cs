namespace NORRIRA.Decoder.Messages.L3
{
    using System;
    using System.CodeDom.Compiler;
    using System.Xml.Serialization;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Messages.SharedUtility;

    /// <summary>
    ///IePeriodicalReportingCriteria contains PDU/IE class representation for the asn.1 Information Element PeriodicalReportingCriteria.
    ///</summary>
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IePeriodicalReportingCriteria
    {
        public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }
        /// <summary>
        /// OptionalreportingAmount.
        /// </summary>
        public System.Nullable<ReportingAmount> OptionalreportingAmount { get; internal set; }
        public ReportingIntervalLong reportingInterval { get; internal set; }

        /// <summary>
        /// This method is used to decode IePeriodicalReportingCriteria from the input bit stream.
        /// </summary>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            IeAsn1OptionalBitmap _bitmapOfOptionalFlags_ = new IeAsn1OptionalBitmap();
            _bitmapOfOptionalFlags_.Decode(frame, cursor, context, 1);
            this.BitmapOfOptionalFlags = _bitmapOfOptionalFlags_;
            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
            {
                int _optionalreportingamount_ = (int)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
                this.OptionalreportingAmount = (ReportingAmount)_optionalreportingamount_;
            }
            int _reportinginterval_ = (int)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
            this.reportingInterval = (ReportingIntervalLong)_reportinginterval_;
        }
    }
    }
