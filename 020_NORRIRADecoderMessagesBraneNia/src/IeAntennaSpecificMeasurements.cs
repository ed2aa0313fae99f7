namespace NORRIRA.Decoder.Messages.BraneNia
{
    #region Using Directives

    using System;
    using System.Collections.Generic;
    using System.Text;
    using System.CodeDom.Compiler;
    using System.Diagnostics.CodeAnalysis;
    using System.Collections.ObjectModel;

    using NORRIRA.DataModel;
    using NORRIRA.Decoder;
    using NORRIRA.Decoder.Framework;

    #endregion

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Serializable]
    public class IeAntennaSpecificMeasurements
    {
        #region Properties

        private byte _length;
        /// <summary>
        /// :
        ///  - Length
        /// </summary>
        public byte Length
        {
            get { return _length; }
            internal set { _length = value; }
        }

        private byte _numberOfAntennas;
        /// <summary>
        /// :
        ///  - Number of Antennas
        /// </summary>
        public byte NumberOfAntennas
        {
            get { return _numberOfAntennas; }
            internal set { _numberOfAntennas = value; }
        }

        private ReadOnlyCollection<CellsElement> _cells;
        /// <summary>
        /// :
        /// 	-  Cell Specific Per Antenna Data Protocol: UMTS_RRC Security: U- iQBlue Performance Measurements Structure (NOTE: This structure is provisional)
        /// </summary>
        public ReadOnlyCollection<CellsElement> Cells
        {
            get
            {
                if (_cells == null)
                {
                    _cells = new ReadOnlyCollection<CellsElement>(new List<CellsElement>());
                }
                return _cells;
            }
            internal set
            {
                _cells = value;
            }
        }
        #endregion

        #region IMessage Implementation
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            Length = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            NumberOfAntennas = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            List<CellsElement> cells = new List<CellsElement>((Length - 1) / 8 <= 31 ? (Length - 1) / 8 : 31);
            for (int i = 0; i < 31 && i < (Length - 1) / 8 && cursor.BitsLeft >= 16; i++)
            {
                CellsElement cellsElement = new CellsElement();
                cellsElement.Decode(frame, cursor, context);
                cells.Add(cellsElement);
            }
            Cells = new ReadOnlyCollection<CellsElement>(cells);
        }
        #endregion

        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        [Serializable]
        public class CellsElement
        {
            private IeAntennaMeasurement _r0t0;
            /// <summary>
            /// :
            /// 	- Antenna Measurement Receiver antenna 0 Transmitter antenna 0 
            /// </summary>
            public IeAntennaMeasurement R0T0
            {
                get { return _r0t0; }
                internal set { _r0t0 = value; }
            }

            private IeAntennaMeasurement _r1t0;
            /// <summary>
            /// :
            /// 	- Antenna Measurement Receiver antenna 1 Transmitter antenna 0 
            /// </summary>
            public IeAntennaMeasurement R1T0
            {
                get { return _r1t0; }
                internal set { _r1t0 = value; }
            }

            private IeAntennaMeasurement _r0t1;
            /// <summary>
            /// :
            /// 	- Antenna Measurement Receiver antenna 0 Transmitter antenna 1 
            /// </summary>
            public IeAntennaMeasurement R0T1
            {
                get { return _r0t1; }
                internal set { _r0t1 = value; }
            }

            private IeAntennaMeasurement _r1t1;
            /// <summary>
            /// :
            /// 	- Antenna Measurement Receiver antenna 1 Transmitter antenna 1 
            /// </summary>
            public IeAntennaMeasurement R1T1
            {
                get { return _r1t1; }
                internal set { _r1t1 = value; }
            }

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                IeAntennaMeasurement r0t0 = new IeAntennaMeasurement();
                r0t0.Decode(frame, cursor, context);
                R0T0 = r0t0;
                IeAntennaMeasurement r1t0;
                r1t0 = new IeAntennaMeasurement();
                r1t0.Decode(frame, cursor, context);
                R1T0 = r1t0;
                IeAntennaMeasurement r0t1;
                r0t1 = new IeAntennaMeasurement();
                r0t1.Decode(frame, cursor, context);
                R0T1 = r0t1;
                IeAntennaMeasurement r1t1 = new IeAntennaMeasurement();
                r1t1.Decode(frame, cursor, context);
                R1T1 = r1t1;
            }
        }
    }
}
