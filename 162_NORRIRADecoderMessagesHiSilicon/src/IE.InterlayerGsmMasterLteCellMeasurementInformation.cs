namespace NORRIRA.Decoder.Messages.HiSilicon
{
    using System;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.Diagnostics.CodeAnalysis;

    using System.CodeDom.Compiler;

    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;

    [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.StyleCop.CSharp.LayoutRules", "SA1516:ElementsMustBeSeparatedByBlankLine", Justification = "Generated file")]
    [SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity", Justification = "Generated file")]
    [SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling", Justification = "Generated file")]
    [SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode", Justification = "Generated file")]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Serializable]
    public class IeInterlayerGsmMasterLteCellMeasurementInformation
    {
        private ReadOnlyCollection<MeasurementsElement> m_measurements;
        private Measmode m_measmode;

        public Measmode Measmode
        {
            get
            {
                return m_measmode;
            }

            internal set
            {
                m_measmode = value;
            }
        }

        public ReadOnlyCollection<MeasurementsElement> Measurements
        {
            get
            {
                if (m_measurements == null)
                {
                    m_measurements = new ReadOnlyCollection<MeasurementsElement>(new List<MeasurementsElement>());
                }

                return m_measurements;
            }

            internal set
            {
                m_measurements = value;
            }
        }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            cursor.Move(16);
            var value =
                DataBitConverter.ToUInt32LittleEndian(
                    frame.Data, cursor, 16);
            Measmode = (Measmode)value;
            cursor.Move(8);
            var measurements = new List<MeasurementsElement>(4);

            for (var index = 0; index < 4; index++)
            {
                MeasurementsElement measurementsElement = new MeasurementsElement();
                measurementsElement.Decode(frame, cursor, context);
                measurements.Add(measurementsElement);
            }

            Measurements =
                new ReadOnlyCollection<MeasurementsElement>(measurements);
        }

        public IeInterlayerGsmMasterLteCellMeasurementInformation()
        {
        }

        [Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class MeasurementsElement
        {
            private ReadOnlyCollection<CellMeasurementsElement> m_cellMeasurements;
            private ushort m_validMeas;
            private ushort m_earfcn;
            private ushort m_validCells;

            public ushort ValidMeas
            {
                get
                {
                    return m_validMeas;
                }

                internal set
                {
                    m_validMeas = value;
                }
            }

            public ushort Earfcn
            {
                get
                {
                    return m_earfcn;
                }

                internal set
                {
                    m_earfcn = value;
                }
            }

            public ushort ValidCells
            {
                get
                {
                    return m_validCells;
                }

                internal set
                {
                    m_validCells = value;
                }
            }

            public ReadOnlyCollection<CellMeasurementsElement> CellMeasurements
            {
                get
                {
                    if (m_cellMeasurements == null)
                    {
                        m_cellMeasurements =
                            new ReadOnlyCollection<CellMeasurementsElement>(
                                new List<CellMeasurementsElement>());
                    }

                    return m_cellMeasurements;
                }

                internal set
                {
                    m_cellMeasurements = value;
                }
            }

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                var dataFrame = frame.Data;

                ValidMeas = DataBitConverter.ToUInt16LittleEndian(dataFrame, cursor);
                cursor.Move(16);
                Earfcn = DataBitConverter.ToUInt16LittleEndian(dataFrame, cursor);
                ValidCells = DataBitConverter.ToUInt16LittleEndian(dataFrame, cursor);

                if (ValidCells > 32)
                {
                    context.AddRangeFaultWarning(
                        "\u0277\u0261\u0277\u0260\u027a\u0279\u0277\u0277\u026d",
                        ValidCells,
                        "\uffff\uffca\uffc9\uffc9\uffb5\uffc9\uffc6\uffb5\uffbb\uffc8\uffbd\uffd0\uffc5\uffc1\uffbc\uffb8\uffca\uffb9\uffce\uffc5\uffbf\uffbf\uffc5\uffbd\uffc8",
                        cursor.BitPosition - 16,
                        cursor.BitPosition - 1);
                }

                int count = ValidCells <= 32 ? ValidCells : 32;
                var cellMeasurements = new List<CellMeasurementsElement>(count);

                for (var index = 0; index < 32 && index < ValidCells; index++)
                {
                    CellMeasurementsElement cellMeasurementsElement = new CellMeasurementsElement();
                    cellMeasurementsElement.Decode(frame, cursor, context);
                    cellMeasurements.Add(cellMeasurementsElement);
                }

                CellMeasurements =
                    new ReadOnlyCollection<CellMeasurementsElement>(cellMeasurements);
            }

            public MeasurementsElement()
            {
            }

            [Serializable]
            [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            public class CellMeasurementsElement
            {
                private static Func<short, double> s_rsrqConversion;
                private static Func<short, double> s_rssiConversion;

                private ushort m_pci;
                private double m_rsrp;
                private double m_rsrq;
                private double m_rssi;

                public ushort PCI
                {
                    get
                    {
                        return m_pci;
                    }

                    internal set
                    {
                        m_pci = value;
                    }
                }

                public double Rsrp
                {
                    get
                    {
                        return m_rsrp;
                    }

                    internal set
                    {
                        m_rsrp = value;
                    }
                }

                public double Rsrq
                {
                    get
                    {
                        return m_rsrq;
                    }

                    internal set
                    {
                        m_rsrq = value;
                    }
                }

                public double Rssi
                {
                    get
                    {
                        return m_rssi;
                    }

                    internal set
                    {
                        m_rssi = value;
                    }
                }

                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                {
                    var dataFrame = frame.Data;
                    PCI = DataBitConverter.ToUInt16LittleEndian(dataFrame, cursor);
                    if (PCI > 503)
                    {
                        context.AddRangeFaultWarning(
                            "\ufffa\ufff1\ufff5\ufff7\ufff1\ufff2\ufff2",
                            PCI,
                            "\u0302\u0335\u02ed\u033a\u0332\u0331\u0330\u0337\u0325\u02f7\u0301\u02f4\u02f0\u033b\u033b\u0335",
                            cursor.BitPosition - 16,
                            cursor.BitPosition - 1);
                    }

                    var func =
                        new Func<short, double>(
                            @short => @short / 8d);

                    Rsrp =
                        func.Invoke(
                            DataBitConverter.ToInt16LittleEndian(dataFrame, cursor));

                    if (s_rsrqConversion == null)
                    {
                        s_rsrqConversion = new Func<short, double>(_Rsrq);
                    }

                    var func2 = s_rsrqConversion;
                    Rsrq =
                        func2.Invoke(
                            DataBitConverter.ToInt16LittleEndian(dataFrame, cursor));

                    if (s_rssiConversion == null)
                    {
                        s_rssiConversion = new Func<short, double>(_Rssi);
                    }

                    var func3 = s_rssiConversion;
                    Rssi =
                        func3.Invoke(
                            DataBitConverter.ToInt16LittleEndian(dataFrame, cursor));
                }

                public CellMeasurementsElement()
                {
                }

                private static double _Rsrq(short x)
                {
                    return x / 8d;
                }

                private static double _Rssi(short x)
                {
                    return x / 8d;
                }
            }
        }
    }
}
