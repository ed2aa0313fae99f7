using System;
using System.Collections.ObjectModel;
using System.Collections.Generic;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.L3
{
    public partial class EnhancedMeasurementReport
    {
        [Serializable]
        [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public partial class TagMore
        {
            /// <summary>
            /// Indicates if Optionaladditionsrelease8 is Optional.
            /// Optional.
            /// </summary>
            public TagAdditionsRelease8 OptionalAdditionsRelease8 { get; internal set; }

            /// <summary>
            /// Decodes the message.
            /// </summary>
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                // --> Optional Release-8 additions
                if (DataBitConverter.IsNextBitMatchToPattern(frame.Data, cursor, 43))
                {
                    TagAdditionsRelease8 value = new TagAdditionsRelease8();
                    value.Decode(frame, cursor, context);
                    this.OptionalAdditionsRelease8 = value;
                }

                // <-- Optional Release-8 additions
            }

            [Serializable]
            [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            public partial class TagAdditionsRelease8
            {
                public byte BitmapLength { get; internal set; }

                private ReadOnlyCollection<ReportingQuantitiesElement> m_reportingQuantities;
                /// <summary>
                /// List of reporting quantities for EUTRAN frequencies/cells/PLMNs.
                /// </summary>
                public ReadOnlyCollection<ReportingQuantitiesElement> ReportingQuantities
                {
                    get
                    {
                        if (m_reportingQuantities == null)
                        {
                            m_reportingQuantities = new ReadOnlyCollection<ReportingQuantitiesElement>(new List<ReportingQuantitiesElement>());
                        }

                        return m_reportingQuantities;
                    }

                    internal set
                    {
                        m_reportingQuantities = value;
                    }
                }

                /// <summary>
                /// Indicates if E-UTRAN Measurement Report is Optional.
                /// Optional.
                /// </summary>
                public IeEutranMeasurementReportStruct_9_1_55 OptionalEutranMeasurementReport { get; internal set; }

                /// <summary>
                /// Query whether the Optional More element is present or not.
                /// </summary>
                public TagMore OptionalMore { get; internal set; }

                /// <summary>
                /// Decodes the message.
                /// </summary>
                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                {
                    // --> Bitmap Length
                    this.BitmapLength = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 7);

                    // <-- Bitmap Length
                    // --> Optional list of repeated IE/Group /Messages: Reporting Quantity
                    List<ReportingQuantitiesElement> reportingQuantitiesList = new List<ReportingQuantitiesElement>((BitmapLength + 1) <= 129 ? (BitmapLength + 1) : 129);
                    for (int ctr = 0; (ctr < 129) && (ctr < (BitmapLength + 1)); ctr++)
                    {
                        ReportingQuantitiesElement listReportingQuantities = new ReportingQuantitiesElement();
                        listReportingQuantities.Decode(frame, cursor, context);
                        reportingQuantitiesList.Add(listReportingQuantities);
                    }

                    this.ReportingQuantities = new ReadOnlyCollection<ReportingQuantitiesElement>(reportingQuantitiesList);

                    // <-- Optional list of repeated IE/Group /Messages: Reporting Quantity
                    // --> Optional E-UTRAN Measurement Report (9.1.55)
                    if (DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1)
                    {
                        IeEutranMeasurementReportStruct_9_1_55 value = new IeEutranMeasurementReportStruct_9_1_55();
                        value.Decode(frame, cursor, context);
                        this.OptionalEutranMeasurementReport = value;
                    }

                    // <-- Optional E-UTRAN Measurement Report (9.1.55)
                    // --> Optional More
                    if (cursor.BitsLeft >= 2)
                    {
                        TagMore value = new TagMore();
                        value.Decode(frame, cursor, context);
                        this.OptionalMore = value;
                    }

                    // <-- Optional More
                }

                #region Nested type: ReportingQuantitiesElement

                [Serializable]
                [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                public partial class ReportingQuantitiesElement
                {

                    /// <summary>
                    /// Indicates if Optionalquantity is Optional.
                    /// Optional.
                    /// </summary>
                    public byte? Optionalquantity { get; internal set; }

                    /// <summary>
                    /// Decodes the message.
                    /// </summary>
                    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                    {
                        // --> Optional quantity
                        if (DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1)
                        {
                            this.Optionalquantity = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 6);
                        }

                        // <-- Optional quantity
                    }

                }

                #endregion
                [Serializable]
                [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                public partial class TagMore
                {

                    /// <summary>
                    /// Indicates if Optionaladditionsrelease9 is Optional.
                    /// Optional.
                    /// </summary>
                    public TagAdditionsRelease9 OptionalAdditionsRelease9 { get; internal set; }

                    /// <summary>
                    /// Decodes the message.
                    /// </summary>
                    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                    {
                        // --> Optional Release-9 additions
                        if (DataBitConverter.IsNextBitMatchToPattern(frame.Data, cursor, 43))
                        {
                            TagAdditionsRelease9 value = new TagAdditionsRelease9();
                            value.Decode(frame, cursor, context);
                            this.OptionalAdditionsRelease9 = value;
                        }

                        // <-- Optional Release-9 additions
                    }

                    [Serializable]
                    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                    public partial class TagAdditionsRelease9
                    {

                        /// <summary>
                        /// Indicates if UTRAN CSG Measurement Report is Optional.
                        /// Optional.
                        /// </summary>
                        public IeUtranCsgMeasurementReport_44_060 OptionalUtranCsgMeasurementReport { get; internal set; }

                        /// <summary>
                        /// Query whether the Optional More element is present or not.
                        /// </summary>
                        public TagMore OptionalMore { get; internal set; }

                        /// <summary>
                        /// Decodes the message.
                        /// </summary>
                        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                        {
                            // --> Optional UTRAN CSG measurement report (3GPP TS 44.060)
                            if (DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1)
                            {
                                IeUtranCsgMeasurementReport_44_060 value = new IeUtranCsgMeasurementReport_44_060();
                                value.Decode(frame, cursor, context);
                                this.OptionalUtranCsgMeasurementReport = value;
                            }

                            // <-- Optional UTRAN CSG measurement report (3GPP TS 44.060)
                            // --> Optional More
                            if (cursor.BitsLeft > 0)
                            {
                                TagMore value = new TagMore();
                                value.Decode(frame, cursor, context);
                                this.OptionalMore = value;
                            }

                            // <-- Optional More
                        }
                        [Serializable]
                        [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                        public partial class TagMore
                        {
                            [Serializable]
                            [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                            public partial class TagAdditionsRelease11
                            {

                                public byte SI23_BA_USED { get; internal set; }

                                /// <summary>
                                /// Decodes the message.
                                /// </summary>
                                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                                {
                                    this.SI23_BA_USED = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);

                                }

                            }

                            /// <summary>
                            /// Indicates if Optionaladditionsrelease11 is Optional.
                            /// Optional.
                            /// </summary>
                            public TagAdditionsRelease11 OptionalAdditionsRelease11 { get; internal set; }

                            /// <summary>
                            /// Decodes the message.
                            /// </summary>
                            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                            {
                                // --> Optional Release-11 additions
                                if (DataBitConverter.IsNextBitMatchToPattern(frame.Data, cursor, 43))
                                {
                                    TagAdditionsRelease11 value = new TagAdditionsRelease11();
                                    value.Decode(frame, cursor, context);
                                    this.OptionalAdditionsRelease11 = value;
                                }

                                // <-- Optional Release-11 additions
                            }
                        }
                    }
                }
            }
        }
    }
}
