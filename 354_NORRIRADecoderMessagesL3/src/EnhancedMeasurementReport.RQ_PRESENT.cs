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
        public partial class TagRQ_PRESENT
        {
            private ReadOnlyCollection<ReportingQuantitiesElement> m_reportingQuantities;
            /// <summary>
            /// Reporting Quantity.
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
            /// Decodes the message.
            /// </summary>
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                // --> Optional list of repeated IE/Group /Messages: Reporting Quantity
                List<ReportingQuantitiesElement> reportingQuantitiesList = new List<ReportingQuantitiesElement>(64);
                for (int ctr = 0; (ctr < 64) && (cursor.BitsLeft > 0); ctr++)
                {
                    ReportingQuantitiesElement listReportingQuantities = new ReportingQuantitiesElement();
                    listReportingQuantities.Decode(frame, cursor, context);
                    reportingQuantitiesList.Add(listReportingQuantities);
                }

                this.ReportingQuantities = new ReadOnlyCollection<ReportingQuantitiesElement>(reportingQuantitiesList);

                // <-- Optional list of repeated IE/Group /Messages: Reporting Quantity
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

        }
    }
}
