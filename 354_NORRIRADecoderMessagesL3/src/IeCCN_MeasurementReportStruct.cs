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
    public class IeCCN_MeasurementReportStruct
    {
        public byte servingRxlev
        {
            get;
            internal set;
        }

        public TagIFC OptionalIFC
        {
            get;
            internal set;
        }

        public byte NumberOfNeighborMeasurements
        {
            get;
            internal set;
        }

        public ReadOnlyCollection<NeighborMeasurementsElement> OptionalNeighborMeasurements
        {
            get;
            internal set;
        }

        [GeneratedCode("EMPSL", "2.0 (C#.NET)"), Serializable]
        public class TagIFC
        {
            public byte Interference
            {
                get;
                internal set;
            }

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                Interference = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 6);
            }
        }

        [GeneratedCode("EMPSL", "2.0 (C#.NET)"), Serializable]
        public class NeighborMeasurementsElement
        {
            public byte FrequencyIndex
            {
                get;
                internal set;
            }

            public IeGsmBsic_6bit Optionalbsic
            {
                get;
                internal set;
            }

            public byte NeighborRxlev
            {
                get;
                internal set;
            }

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                FrequencyIndex = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 6);
                if (DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1)
                {
                    IeGsmBsic_6bit element = new IeGsmBsic_6bit();
                    element.Decode(frame, cursor, context);
                    this.Optionalbsic = element;
                }
                NeighborRxlev = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 6);
            }

        }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            servingRxlev = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 6);
            if (DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1)
            {
                TagIFC element = new TagIFC();
                element.Decode(frame, cursor, context);
                this.OptionalIFC = element;
            }
            NumberOfNeighborMeasurements = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
            if (NumberOfNeighborMeasurements > 0)
            {
                int capacity = (NumberOfNeighborMeasurements <= 8 ? NumberOfNeighborMeasurements : 8);
                List<NeighborMeasurementsElement> element1 = new List<NeighborMeasurementsElement>(capacity);
                for (int element1Pos = 0; element1Pos < 8 && element1Pos < NumberOfNeighborMeasurements; element1Pos++)
                {
                    NeighborMeasurementsElement element = new NeighborMeasurementsElement();
                    element.Decode(frame, cursor, context);
                    element1.Add(element);

                }
                this.OptionalNeighborMeasurements = new ReadOnlyCollection<NeighborMeasurementsElement>(element1);
            }
        }
    }
}
