namespace NORRIRA.Decoder.Messages.L3
{
    using System;
    using System.CodeDom.Compiler;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Messages.SharedUtility;

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Serializable]
    public class IeEutranMeasurementParameterDescription
    {
        public byte Qsearch_C_EUTRAN_Initial { get; internal set; }

        public byte EUTRAN_REP_QUANT { get; internal set; }

        public byte EUTRAN_MULTIRAT_REPORTING { get; internal set; }

        public IeEutranMeasurementParameterDescription.TagSixBitReporting OptionalSixBitReporting { get; internal set; }

        public IeEutranMeasurementParameterDescription.TagThreeBitReporting OptionalThreeBitReporting { get; internal set; }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            this.Qsearch_C_EUTRAN_Initial = (byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4));
            this.EUTRAN_REP_QUANT = (byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1));
            this.EUTRAN_MULTIRAT_REPORTING = (byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2));
            if ((DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1)) == ((UInt32)0))
            {
                IeEutranMeasurementParameterDescription.TagSixBitReporting optionalSix_bit_reporting = new IeEutranMeasurementParameterDescription.TagSixBitReporting();
                optionalSix_bit_reporting.Decode(frame, cursor, context);
                this.OptionalSixBitReporting = optionalSix_bit_reporting;
            }
            else
            {
                IeEutranMeasurementParameterDescription.TagThreeBitReporting optionalThree_bit_reporting = new IeEutranMeasurementParameterDescription.TagThreeBitReporting();
                optionalThree_bit_reporting.Decode(frame, cursor, context);
                this.OptionalThreeBitReporting = optionalThree_bit_reporting;
            }
        }

        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        [Serializable]
        public class TagSixBitReporting
        {
            public IeEutranMeasurementParameterDescription.TagSixBitReporting.TagFddSixBitReporting OptionalFddSixBitReporting { get; internal set; }

            public IeEutranMeasurementParameterDescription.TagSixBitReporting.TagTddSixBitReporting OptionalTddSixBitReporting { get; internal set; }

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                if ((DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1)) == ((UInt32)1))
                {
                    IeEutranMeasurementParameterDescription.TagSixBitReporting.TagFddSixBitReporting optionalFdd_six_bit_reporting = new IeEutranMeasurementParameterDescription.TagSixBitReporting.TagFddSixBitReporting();
                    optionalFdd_six_bit_reporting.Decode(frame, cursor, context);
                    this.OptionalFddSixBitReporting = optionalFdd_six_bit_reporting;
                }
                if ((DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1)) == ((UInt32)1))
                {
                    IeEutranMeasurementParameterDescription.TagSixBitReporting.TagTddSixBitReporting optionalTdd_six_bit_reporting = new IeEutranMeasurementParameterDescription.TagSixBitReporting.TagTddSixBitReporting();
                    optionalTdd_six_bit_reporting.Decode(frame, cursor, context);
                    this.OptionalTddSixBitReporting = optionalTdd_six_bit_reporting;
                }
            }

            [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            [Serializable]
            public class TagFddSixBitReporting
            {
                public byte EUTRAN_FDD_REPORTING_THRESHOLD { get; internal set; }

                public byte? OptionalEUTRAN_FDD_REPORTING_THRESHOLD_2 { get; internal set; }

                public byte? OptionalEUTRAN_FDD_REPORTING_OFFSET { get; internal set; }

                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                {
                    this.EUTRAN_FDD_REPORTING_THRESHOLD = (byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3));
                    if ((DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1)) == ((UInt32)1))
                    {
                        this.OptionalEUTRAN_FDD_REPORTING_THRESHOLD_2 = new byte?((byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 6)));
                    }
                    if ((DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1)) == ((UInt32)1))
                    {
                        this.OptionalEUTRAN_FDD_REPORTING_OFFSET = new byte?((byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3)));
                    }
                }
            }

            [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            [Serializable]
            public class TagTddSixBitReporting
            {
                public byte EUTRAN_TDD_REPORTING_THRESHOLD { get; internal set; }

                public byte? OptionalEUTRAN_TDD_REPORTING_THRESHOLD_2 { get; internal set; }

                public byte? OptionalEUTRAN_TDD_REPORTING_OFFSET { get; internal set; }

                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                {
                    this.EUTRAN_TDD_REPORTING_THRESHOLD = (byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3));
                    if ((DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1)) == ((UInt32)1))
                    {
                        this.OptionalEUTRAN_TDD_REPORTING_THRESHOLD_2 = new byte?((byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 6)));
                    }
                    if ((DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1)) == ((UInt32)1))
                    {
                        this.OptionalEUTRAN_TDD_REPORTING_OFFSET = new byte?((byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3)));
                    }
                }
            }

        }

        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        [Serializable]
        public class TagThreeBitReporting
        {
            public IeEutranMeasurementParameterDescription.TagThreeBitReporting.TagFddThreeBitReporting OptionalFddThreeBitReporting { get; internal set; }

            public IeEutranMeasurementParameterDescription.TagThreeBitReporting.TagTddThreeBitReporting OptionalTddThreeBitReporting { get; internal set; }

            public byte REPORTING_GRANULARITY { get; internal set; }

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                if ((DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1)) == ((UInt32)1))
                {
                    IeEutranMeasurementParameterDescription.TagThreeBitReporting.TagFddThreeBitReporting optionalFdd_three_bit_reporting = new IeEutranMeasurementParameterDescription.TagThreeBitReporting.TagFddThreeBitReporting();
                    optionalFdd_three_bit_reporting.Decode(frame, cursor, context);
                    this.OptionalFddThreeBitReporting = optionalFdd_three_bit_reporting;
                }
                if ((DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1)) == ((UInt32)1))
                {
                    IeEutranMeasurementParameterDescription.TagThreeBitReporting.TagTddThreeBitReporting optionalTdd_three_bit_reporting = new IeEutranMeasurementParameterDescription.TagThreeBitReporting.TagTddThreeBitReporting();
                    optionalTdd_three_bit_reporting.Decode(frame, cursor, context);
                    this.OptionalTddThreeBitReporting = optionalTdd_three_bit_reporting;
                }
                this.REPORTING_GRANULARITY = (byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1));
            }

            [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            [Serializable]
            public class TagFddThreeBitReporting
            {
                public byte EUTRAN_FDD_MEASUREMENT_REPORT_OFFSET { get; internal set; }

                public byte? OptionalEUTRAN_FDD_REPORTING_THRESHOLD_2 { get; internal set; }

                public byte? OptionalEUTRAN_FDD_REPORTING_OFFSET { get; internal set; }

                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                {
                    this.EUTRAN_FDD_MEASUREMENT_REPORT_OFFSET = (byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 6));
                    if ((DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1)) == ((UInt32)1))
                    {
                        this.OptionalEUTRAN_FDD_REPORTING_THRESHOLD_2 = new byte?((byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 6)));
                    }
                    if ((DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1)) == ((UInt32)1))
                    {
                        this.OptionalEUTRAN_FDD_REPORTING_OFFSET = new byte?((byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3)));
                    }
                }
            }

            [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            [Serializable]
            public class TagTddThreeBitReporting
            {
                public byte EUTRAN_TDD_MEASUREMENT_REPORT_OFFSET { get; internal set; }

                public byte? OptionalEUTRAN_TDD_REPORTING_THRESHOLD_2 { get; internal set; }

                public byte? OptionalEUTRAN_TDD_REPORTING_OFFSET { get; internal set; }

                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                {
                    this.EUTRAN_TDD_MEASUREMENT_REPORT_OFFSET = (byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 6));
                    if ((DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1)) == ((UInt32)1))
                    {
                        this.OptionalEUTRAN_TDD_REPORTING_THRESHOLD_2 = new byte?((byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 6)));
                    }
                    if ((DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1)) == ((UInt32)1))
                    {
                        this.OptionalEUTRAN_TDD_REPORTING_OFFSET = new byte?((byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3)));
                    }
                }
            }
        }
    }
}
