namespace NORRIRA.Decoder.Messages.Qualcomm
{
    using System;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.CodeDom.Compiler;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;

    /// <summary>
    /// Class representing \NORRIRA\Decoder\Messages\Qualcomm\IeNeighborCellMeasurementResultsSubpacketVersion2to4.cs
    /// </summary>
    [Serializable]
    [GeneratedCode("EMPSL","2.0 (C#.NET)")]
    public class IeNeighborCellMeasurementResultsSubpacketVersion2to4
    {
        /// <summary> 
        /// Gets or sets the NeighborCells component.        ///  The first TRANS_LTE_NUM_OF_CELLS_REPORTED elements of the array are valid, and indicate meas for the neighbors Others are zeroed out          
        /// </summary>
        /// <value>
        /// The NeighborCells component.
        /// </value>
        private ReadOnlyCollection<NeighborCellsElement> m_neighborCells;
        public ReadOnlyCollection<NeighborCellsElement> NeighborCells
        {
            get
            {
                if (m_neighborCells == null)
                {
                    m_neighborCells = new ReadOnlyCollection<NeighborCellsElement>(new List<NeighborCellsElement>());
                }
                return m_neighborCells;
            }
            internal set
            {
                m_neighborCells = value;
            }
        }

        /// <summary> 
        /// Decodes the IeNeighborCellMeasurementResultsSubpacketVersion2to4 </summary>
        /// <param name="frame"> The DataFrame reference passed to the message decoder </param>
        /// <param name="cursor"> The message cursor </param>
        /// <param name="context"> The decoder context </param>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context, byte numCells)
        {
            // numCells   TRANS_LTE_NUM_OF_CELLS_REPORTED
            int i;
            int count = numCells > 256 ? 256 : numCells;
            List<NeighborCellsElement> list = new List<NeighborCellsElement>(count);
            NeighborCells = new ReadOnlyCollection<NeighborCellsElement>(list);
            
            for (i = 0; i < 256; i++)
            {
                if (i >= numCells)
                {
                    break;
                }
                NeighborCellsElement neighborcellselement1 = new NeighborCellsElement();
                neighborcellselement1.Decode(frame, cursor, context);
                list.Add(neighborcellselement1);
            }
        }

        /// <summary>
        /// Class representing component field element NeighborCellsElement
        /// </summary>
        [Serializable]
        [GeneratedCode("EMPSL","2.0 (C#.NET)")]
        public class NeighborCellsElement
        {
            private ushort m_cellId;
            /// <summary> 
            /// Gets or sets the CellId component.            
            /// </summary>
            /// <value>
            /// The CellId component.
            /// </value>
            public ushort CellId
            {
                get
                {
                    return m_cellId;
                }
                internal set
                {
                    m_cellId = value;
                }
            }
            private ushort m_ftlCumuFreqOffset;
            /// <summary> 
            /// Gets or sets the FtlCumuFreqOffset component. Int16        ///  In units of Hz to 1/8 Hz This is a signed number  FTL cumulative frequency offset          
            /// </summary>
            /// <value>
            /// The FtlCumuFreqOffset component.
            /// </value>
            public ushort FtlCumuFreqOffset
            {
                get
                {
                    return m_ftlCumuFreqOffset;
                }
                internal set
                {
                    m_ftlCumuFreqOffset = value;
                }
            }
            private double m_instRsrpRx0_dBm;
            /// <summary> 
            /// Gets or sets the InstRsrpRx0_dBm component. Double        ///  In units of dBm from -180 to +36.9375 dBm in steps of 0.0625 dB. The unit is given by the mDeExpMultfact, depending on precision          
            /// </summary>
            /// <value>
            /// The InstRsrpRx0_dBm component.
            /// </value>
            public double InstRsrpRx0_dBm
            {
                get
                {
                    return m_instRsrpRx0_dBm;
                }
                internal set
                {
                    m_instRsrpRx0_dBm = value;
                }
            }
            private double m_instRsrpRx1_dBm;
            /// <summary> 
            /// Gets or sets the InstRsrpRx1_dBm component. Double        ///  In units of dBm from -180 to +36.9375 dBm in steps of 0.0625 dB. The unit is given by the mDeExpMultfact, depending on precision Useless for single receiver          
            /// </summary>
            /// <value>
            /// The InstRsrpRx1_dBm component.
            /// </value>
            public double InstRsrpRx1_dBm
            {
                get
                {
                    return m_instRsrpRx1_dBm;
                }
                internal set
                {
                    m_instRsrpRx1_dBm = value;
                }
            }
            private double m_instRsrp_dBm;
            /// <summary> 
            /// Gets or sets the InstRsrp_dBm component. Double        ///  In units of dBm from -180 to +36.9375 dBm in steps of 0.0625 dB. The unit is given by the mDeExpMultfact, depending on precision This parameter is the maximum or diversity combined RSRP depending on the configuration of number of receiver antenna          
            /// </summary>
            /// <value>
            /// The InstRsrp_dBm component.
            /// </value>
            public double InstRsrp_dBm
            {
                get
                {
                    return m_instRsrp_dBm;
                }
                internal set
                {
                    m_instRsrp_dBm = value;
                }
            }
            private double m_instRsrqRx0_dB;
            /// <summary> 
            /// Gets or sets the InstRsrqRx0_dB component. Double        ///  In units of dB from -30 to +33.75 dB in steps of 0.0625 dB. The unit is given by the mDeExpMultfact, depending on precision          
            /// </summary>
            /// <value>
            /// The InstRsrqRx0_dB component.
            /// </value>
            public double InstRsrqRx0_dB
            {
                get
                {
                    return m_instRsrqRx0_dB;
                }
                internal set
                {
                    m_instRsrqRx0_dB = value;
                }
            }
            private double m_instRsrqRx1_dB;
            /// <summary> 
            /// Gets or sets the InstRsrqRx1_dB component. Double        ///  In units of dB from -30 to +33.75 dB in steps of 0.0625 dB. The unit is given by the mDeExpMultfact, depending on precision          
            /// </summary>
            /// <value>
            /// The InstRsrqRx1_dB component.
            /// </value>
            public double InstRsrqRx1_dB
            {
                get
                {
                    return m_instRsrqRx1_dB;
                }
                internal set
                {
                    m_instRsrqRx1_dB = value;
                }
            }
            private double m_instRsrq_dB;
            /// <summary> 
            /// Gets or sets the InstRsrq_dB component. Double        ///  In units of dB from -30 to +33.75 dB in steps of 0.0625 dB. The unit is given by the mDeExpMultfact This parameter is RSRQ combined 1.only 1 antenna. max(RSRQ1,RSRQ2) 2. 2 antennas. 10log(12*RSRP1+12*RSRP2)/(RSSI1+RSSI2)          
            /// </summary>
            /// <value>
            /// The InstRsrq_dB component.
            /// </value>
            public double InstRsrq_dB
            {
                get
                {
                    return m_instRsrq_dB;
                }
                internal set
                {
                    m_instRsrq_dB = value;
                }
            }
            private double m_instRssiRx0_dBm;
            /// <summary> 
            /// Gets or sets the InstRssiRx0_dBm component. Double        ///  In units of dBm from -110 to +36.9375 dBm in steps of 0.0625 dB. The unit is given by the mDeExpMultfact, depending on precision          
            /// </summary>
            /// <value>
            /// The InstRssiRx0_dBm component.
            /// </value>
            public double InstRssiRx0_dBm
            {
                get
                {
                    return m_instRssiRx0_dBm;
                }
                internal set
                {
                    m_instRssiRx0_dBm = value;
                }
            }
            private double m_instRssiRx1_dBm;
            /// <summary> 
            /// Gets or sets the InstRssiRx1_dBm component. Double        ///  In units of dBm from -110 to +36.9375 dBm in steps of 0.0625 dB. The unit is given by the mDeExpMultfact, depending on precision Useless for single receiver          
            /// </summary>
            /// <value>
            /// The InstRssiRx1_dBm component.
            /// </value>
            public double InstRssiRx1_dBm
            {
                get
                {
                    return m_instRssiRx1_dBm;
                }
                internal set
                {
                    m_instRssiRx1_dBm = value;
                }
            }
            private double m_instRssi_dBm;
            /// <summary> 
            /// Gets or sets the InstRssi_dBm component. Double        ///  In units of dBm from -110 to +36.9375 dBm in steps of 0.0625 dB. The unit is given by the mDeExpMultfact, depending on precision          
            /// </summary>
            /// <value>
            /// The InstRssi_dBm component.
            /// </value>
            public double InstRssi_dBm
            {
                get
                {
                    return m_instRssi_dBm;
                }
                internal set
                {
                    m_instRssi_dBm = value;
                }
            }
            private uint m_frameBoundaryReferenceTime0;
            /// <summary> 
            /// Gets or sets the FrameBoundaryReferenceTime0 component. UInt32        ///  In units of 1/30720000 (s). Range: 0 to 921599999. This parameter is modulo Ts.          
            /// </summary>
            /// <value>
            /// The FrameBoundaryReferenceTime0 component.
            /// </value>
            public uint FrameBoundaryReferenceTime0
            {
                get
                {
                    return m_frameBoundaryReferenceTime0;
                }
                internal set
                {
                    m_frameBoundaryReferenceTime0 = value;
                }
            }
            private uint m_frameBoundaryReferenceTime1;
            /// <summary> 
            /// Gets or sets the FrameBoundaryReferenceTime1 component. UInt32        ///  In units of 1/30720000 (s). Range: 0 to 921599999. This parameter is modulo Ts.          
            /// </summary>
            /// <value>
            /// The FrameBoundaryReferenceTime1 component.
            /// </value>
            public uint FrameBoundaryReferenceTime1
            {
                get
                {
                    return m_frameBoundaryReferenceTime1;
                }
                internal set
                {
                    m_frameBoundaryReferenceTime1 = value;
                }
            }
            private ushort m_totalTimeAdjustToCir0;
            /// <summary> 
            /// Gets or sets the TotalTimeAdjustToCir0 component. UInt16        ///  In units of 1/256 (T_sample). Range 0-49151. This parameter is measured per differential diversity path.          
            /// </summary>
            /// <value>
            /// The TotalTimeAdjustToCir0 component.
            /// </value>
            public ushort TotalTimeAdjustToCir0
            {
                get
                {
                    return m_totalTimeAdjustToCir0;
                }
                internal set
                {
                    m_totalTimeAdjustToCir0 = value;
                }
            }
            private ushort m_totalTimeAdjustToCir1;
            /// <summary> 
            /// Gets or sets the TotalTimeAdjustToCir1 component. UInt16        ///  In units of 1/256 (T_sample). Range 0-49151. This parameter is measured per differential diversity path.          
            /// </summary>
            /// <value>
            /// The TotalTimeAdjustToCir1 component.
            /// </value>
            public ushort TotalTimeAdjustToCir1
            {
                get
                {
                    return m_totalTimeAdjustToCir1;
                }
                internal set
                {
                    m_totalTimeAdjustToCir1 = value;
                }
            }

            /// <summary> 
            /// Decodes the NeighborCellsElement </summary>
            /// <param name="frame"> The DataFrame reference passed to the message decoder </param>
            /// <param name="cursor"> The message cursor </param>
            /// <param name="context"> The decoder context </param>
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                cursor.PushBitLimit(416);
                try
                {
                    uint uinttmp = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 32);
                    byte[] bytetemp = {
                        (byte)(uinttmp >> 24 & 0xFF),
                        (byte)(uinttmp >> 16 & 0xFF),
                        (byte)(uinttmp >> 8 & 0xFF),
                        (byte)(uinttmp & 0xFF)
                    };
                    Cursor tempCursor = new ReverseCursor(32, true);
                    CellId = (ushort)(DataBitConverter.ToUInt32BigEndian(bytetemp, tempCursor, 9));
                    if (CellId > 503)
                    context.AddRangeFaultWarning("",
                        CellId, "", cursor.BitPosition - 9, cursor.BitPosition - 1);
                    FtlCumuFreqOffset = DataBitConverter.ToUInt16BigEndian(bytetemp, tempCursor);
                    tempCursor.Move(7);
                    uinttmp = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 32);
                    bytetemp = new byte[] {
                        (byte)(uinttmp >> 24 & 0xFF),
                        (byte)(uinttmp >> 16 & 0xFF),
                        (byte)(uinttmp >> 8 & 0xFF),
                        (byte)(uinttmp & 0xFF)
                    };
                    tempCursor = new ReverseCursor(32, true);
                    InstRsrpRx0_dBm = new Func<ushort, double>(delegate (ushort x) { return x / 16.0 - 180.0; })
                    ((ushort)(DataBitConverter.ToUInt32BigEndian(bytetemp, tempCursor, 12)));
                    tempCursor.Move(20);
                    uinttmp = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 32);
                    bytetemp = new byte[] {
                        (byte)(uinttmp >> 24 & 0xFF),
                        (byte)(uinttmp >> 16 & 0xFF),
                        (byte)(uinttmp >> 8 & 0xFF),
                        (byte)(uinttmp & 0xFF)
                    };
                    tempCursor = new ReverseCursor(32, true);
                    InstRsrpRx1_dBm = new Func<ushort, double>(delegate (ushort x) { return x / 16.0 - 180.0; })
                    ((ushort)(DataBitConverter.ToUInt32BigEndian(bytetemp, tempCursor, 12)));
                    tempCursor.Move(20);
                    uinttmp = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 32);
                    bytetemp = new byte[] {
                        (byte)(uinttmp >> 24 & 0xFF),
                        (byte)(uinttmp >> 16 & 0xFF),
                        (byte)(uinttmp >> 8 & 0xFF),
                        (byte)(uinttmp & 0xFF)
                    };
                    tempCursor = new ReverseCursor(32, true);
                    InstRsrp_dBm = new Func<ushort, double>(delegate (ushort x) { return x / 16.0 - 180.0; })
                    ((ushort)(DataBitConverter.ToUInt32BigEndian(bytetemp, tempCursor, 12)));
                    tempCursor.Move(20);
                    uinttmp = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 32);
                    bytetemp = new byte[] {
                        (byte)(uinttmp >> 24 & 0xFF),
                        (byte)(uinttmp >> 16 & 0xFF),
                        (byte)(uinttmp >> 8 & 0xFF),
                        (byte)(uinttmp & 0xFF)
                    };
                    tempCursor = new ReverseCursor(32, true);
                    InstRsrqRx0_dB = new Func<ushort, double>(delegate (ushort x) { return x / 16.0 - 30.0; })
                    ((ushort)(DataBitConverter.ToUInt32BigEndian(bytetemp, tempCursor, 10)));
                    tempCursor.Move(10);
                    InstRsrqRx1_dB = new Func<ushort, double>(delegate (ushort x) { return x / 16.0 - 30.0; })((ushort)(DataBitConverter.ToUInt32BigEndian(bytetemp, tempCursor, 10)));
                    tempCursor.Move(2);
                    uinttmp = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 32);
                    bytetemp = new byte[] {
                        (byte)(uinttmp >> 24 & 0xFF),
                        (byte)(uinttmp >> 16 & 0xFF),
                        (byte)(uinttmp >> 8 & 0xFF),
                        (byte)(uinttmp & 0xFF)
                    };
                    tempCursor = new ReverseCursor(32, true);
                    tempCursor.Move(10);
                    InstRsrq_dB = new Func<ushort, double>(delegate (ushort x) { return x / 16.0 - 30.0; })((ushort)(DataBitConverter.ToUInt32BigEndian(bytetemp, tempCursor, 10)));
                    tempCursor.Move(12);
                    uinttmp = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 32);
                    bytetemp = new byte[] {
                        (byte)(uinttmp >> 24 & 0xFF),
                        (byte)(uinttmp >> 16 & 0xFF),
                        (byte)(uinttmp >> 8 & 0xFF),
                        (byte)(uinttmp & 0xFF)
                    };
                    tempCursor = new ReverseCursor(32, true);
                    InstRssiRx0_dBm = new Func<ushort, double>(delegate (ushort x) { return x / 16.0 - 110.0; })((ushort)(DataBitConverter.ToUInt32BigEndian(bytetemp, tempCursor, 11)));
                    tempCursor.Move(21);
                    uinttmp = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 32);
                    bytetemp = new byte[] {
                        (byte)(uinttmp >> 24 & 0xFF),
                        (byte)(uinttmp >> 16 & 0xFF),
                        (byte)(uinttmp >> 8 & 0xFF),
                        (byte)(uinttmp & 0xFF)
                    };
                    tempCursor = new ReverseCursor(32, true);
                    InstRssiRx1_dBm = new Func<ushort, double>(delegate (ushort x) { return x / 16.0 - 110.0; })((ushort)(DataBitConverter.ToUInt32BigEndian(bytetemp, tempCursor, 11)));
                    InstRssi_dBm = new Func<ushort, double>(delegate (ushort x) { return x / 16.0 - 110.0; })
                    ((ushort)(DataBitConverter.ToUInt32BigEndian(bytetemp, tempCursor, 11)));
                    tempCursor.Move(10);
                    cursor.Move(64);
                    FrameBoundaryReferenceTime0 = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
                    FrameBoundaryReferenceTime1 = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
                    TotalTimeAdjustToCir0 = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
                    TotalTimeAdjustToCir1 = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
                }
                finally
                {
                    cursor.PopBitLimit();
                }
            }
        } // NeighborCellsElement
    }
}
