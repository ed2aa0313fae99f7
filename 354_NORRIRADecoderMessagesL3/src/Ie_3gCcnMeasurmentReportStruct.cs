using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Messages.L3
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)"), Serializable]
    public class Ie_3gCcnMeasurmentReportStruct
    {
        public byte N_3G
        {
            get;
            internal set;
        }

        public ReadOnlyCollection<MeasurmentReportsElement> MeasurmentReports
        {
            get
            {
                if (m_measurmentReports == null)
                {
                    m_measurmentReports = new ReadOnlyCollection<MeasurmentReportsElement>(new List<MeasurmentReportsElement>());
                }
                return m_measurmentReports;
            }
            internal set
            {
                m_measurmentReports = value;
            }
        }
        private ReadOnlyCollection<MeasurmentReportsElement> m_measurmentReports;

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            N_3G = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
            List<MeasurmentReportsElement> measurmentReports = new List<MeasurmentReportsElement>(N_3G + 1 <= 9 ? N_3G + 1 : 9);
            for (int i = 0; i < 9 && i < N_3G + 1; i++)
            {
                MeasurmentReportsElement element = new MeasurmentReportsElement();
                element.Decode(frame, cursor, context);
                measurmentReports.Add(element);

            }
            MeasurmentReports = new ReadOnlyCollection<MeasurmentReportsElement>(measurmentReports);
        }

        [GeneratedCode("EMPSL", "2.0 (C#.NET)"), Serializable]
        public class MeasurmentReportsElement
        {
            public byte _3G_CELL_LIST_INDEX
            {
                get;
                internal set;
            }

            public byte REPORTING_QUANTITY
            {
                get;
                internal set;
            }

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                _3G_CELL_LIST_INDEX = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 7);
                REPORTING_QUANTITY = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 6);
            }
        }

    }
}
