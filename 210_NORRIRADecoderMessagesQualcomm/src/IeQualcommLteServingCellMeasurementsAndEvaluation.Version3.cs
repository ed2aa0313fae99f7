using System;
using System.Text;

using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.Data;
using NORRIRA.Decoder.Framework;



namespace NORRIRA.Decoder.Messages.Qualcomm
{
    [Serializable]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeQualcommLteServingCellMeasurementsAndEvaluationVersion3
    {
        double measuredRsrp_dBm;
        public double MeasuredRsrp_dBm
        {
            get{return measuredRsrp_dBm; }
            internal set{measuredRsrp_dBm=value;}
        }


        double averageRsrp_dBm;
        public double AverageRsrp_dBm
        {
            get{return averageRsrp_dBm; }
            internal set{averageRsrp_dBm=value;}
        }


        double measuredRsrq_dB;
        public double MeasuredRsrq_dB
        {
            get{return measuredRsrq_dB; }
            internal set{measuredRsrq_dB=value;}
        }


        double averageRsrq_dB;
        public double AverageRsrq_dB
        {
            get{return averageRsrq_dB; }
            internal set{averageRsrq_dB=value;}
        }


        double measuredRssi_dBm;
        public double MeasuredRssi_dBm
        {
            get{return measuredRssi_dBm; }
            internal set{measuredRssi_dBm=value;}
        }


        byte q_RxlevMin;
        public byte Q_RxlevMin
        {
            get{return q_RxlevMin; }
            internal set{q_RxlevMin=value;}
        }


        byte p_Max;
        public byte P_Max
        {
            get{return p_Max; }
            internal set{p_Max=value;}
        }


        byte maxUeTxPower;
        public byte MaxUeTxPower
        {
            get{return maxUeTxPower; }
            internal set{maxUeTxPower=value;}
        }


        byte srxlev;
        public byte Srxlev
        {
            get{return srxlev; }
            internal set{srxlev=value;}
        }


        byte numConsecutiveDrxCyclesOfNonzeroS;
        public byte NumConsecutiveDrxCyclesOfNonzeroS
        {
            get{return numConsecutiveDrxCyclesOfNonzeroS; }
            internal set{numConsecutiveDrxCyclesOfNonzeroS=value;}
        }


        byte s_IntraSearch;
        public byte S_IntraSearch
        {
            get{return s_IntraSearch; }
            internal set{s_IntraSearch=value;}
        }


        byte s_NonIntraSearch;
        public byte S_NonIntraSearch
        {
            get{return s_NonIntraSearch; }
            internal set{s_NonIntraSearch=value;}
        }


        byte measurementRulesUpdated;
        public byte MeasurementRulesUpdated
        {
            get{return measurementRulesUpdated; }
            internal set{measurementRulesUpdated=value;}
        }


        byte measurementRules;
        public byte MeasurementRules
        {
            get{return measurementRules; }
            internal set{measurementRules=value;}
        }





        TagRel9 optionalRel9;
        public TagRel9 OptionalRel9
        {
            get{return optionalRel9; }
            internal set{optionalRel9=value;}
        }


        #region [ Constructors ]

        public IeQualcommLteServingCellMeasurementsAndEvaluationVersion3()
        {
        }

        #endregion
        
        #region [ Methods ]

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context, byte StandardsVersion)
        {
            {
                uint Dword8A = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 32);
                byte[] DwordBuffer8A = new byte[4];
                ReverseCursor DwordCursor8A = new ReverseCursor((32), true);
                {
                    DwordBuffer8A[0] = (byte)((Dword8A >> 24) & 0xFF);
                    DwordBuffer8A[1] = (byte)((Dword8A >> 16) & 0xFF);
                    DwordBuffer8A[2] = (byte)((Dword8A >> 8) & 0xFF);
                    DwordBuffer8A[3] = (byte)((Dword8A >> 0) & 0xFF);
                    {
                        MeasuredRsrp_dBm = RsrpFromRawInUnitsOf_dBm(
                                    (ushort)(DataBitConverter.ToUInt32BigEndian(DwordBuffer8A, DwordCursor8A, 12))
                                    );
                        DwordCursor8A.Move(12);
                    }

                    DwordCursor8A.Move(8);
                }

            }

            ;
            {
                uint Dword12A = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 32);
                byte[] DwordBuffer12A = new byte[4];
                ReverseCursor DwordCursor12A = new ReverseCursor((32), true);
                {
                    DwordBuffer12A[0] = (byte)((Dword12A >> 24) & 0xFF);
                    DwordBuffer12A[1] = (byte)((Dword12A >> 16) & 0xFF);
                    DwordBuffer12A[2] = (byte)((Dword12A >> 8) & 0xFF);
                    DwordBuffer12A[3] = (byte)((Dword12A >> 0) & 0xFF);
                    {
                        AverageRsrp_dBm = RsrpFromRawInUnitsOf_dBm(
                                        (ushort)(DataBitConverter.ToUInt32BigEndian(DwordBuffer12A, DwordCursor12A, 12))
                                        );
                        DwordCursor12A.Move(12);
                    }

                    DwordCursor12A.Move(8);
                }

            }

            ;
            {
                uint Dword16A = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 32);
                byte[] DwordBuffer16A = new byte[4];
                ReverseCursor DwordCursor16A = new ReverseCursor((32), true);
                {
                    DwordBuffer16A[0] = (byte)((Dword16A >> 24) & 0xFF);
                    DwordBuffer16A[1] = (byte)((Dword16A >> 16) & 0xFF);
                    DwordBuffer16A[2] = (byte)((Dword16A >> 8) & 0xFF);
                    DwordBuffer16A[3] = (byte)((Dword16A >> 0) & 0xFF);
                    MeasuredRsrq_dB = RsrqFromRawInUnitsOf_dB(
                                (ushort)(DataBitConverter.ToUInt32BigEndian(DwordBuffer16A, DwordCursor16A, 10))
                                );
                    DwordCursor16A.Move(10);
                    {
                        AverageRsrq_dB = new Func<ushort, double>((ushort x) => ((double)x / 16.0 - (double)30.0)).Invoke(
                                         (ushort)(DataBitConverter.ToUInt32BigEndian(DwordBuffer16A, DwordCursor16A, 10))
                                         );
                        DwordCursor16A.Move(2);
                    }

                }

            }

            ;
            {
                uint Dword0x20 = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 32);
                byte[] DwordBuffer0x20 = new byte[4];
                ReverseCursor DwordCursor0x20 = new ReverseCursor((32), true);
                {
                    DwordBuffer0x20[0] = (byte)((Dword0x20 >> 24) & 0xFF);
                    DwordBuffer0x20[1] = (byte)((Dword0x20 >> 16) & 0xFF);
                    DwordBuffer0x20[2] = (byte)((Dword0x20 >> 8) & 0xFF);
                    DwordBuffer0x20[3] = (byte)((Dword0x20 >> 0) & 0xFF);
                    DwordCursor0x20.Move(10);
                    {
                        MeasuredRssi_dBm = RssiFromRawInUnitsOf_dBm(
                                    (ushort)(DataBitConverter.ToUInt32BigEndian(DwordBuffer0x20, DwordCursor0x20, 11))
                                    );
                        DwordCursor0x20.Move(11);
                    }

                }

            }

            ;
            {
                uint Dword0x24 = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 32);
                byte[] DwordBuffer0x24 = new byte[4];
                ReverseCursor DwordCursor0x24 = new ReverseCursor((32), true);
                {
                    DwordBuffer0x24[0] = (byte)((Dword0x24 >> 24) & 0xFF);
                    DwordBuffer0x24[1] = (byte)((Dword0x24 >> 16) & 0xFF);
                    DwordBuffer0x24[2] = (byte)((Dword0x24 >> 8) & 0xFF);
                    DwordBuffer0x24[3] = (byte)((Dword0x24 >> 0) & 0xFF);
                    Q_RxlevMin = (byte)DataBitConverter.ToUInt32BigEndian(DwordBuffer0x24, DwordCursor0x24, 6);
                    P_Max = (byte)DataBitConverter.ToUInt32BigEndian(DwordBuffer0x24, DwordCursor0x24, 7);
                    MaxUeTxPower = (byte)DataBitConverter.ToUInt32BigEndian(DwordBuffer0x24, DwordCursor0x24, 6);
                    Srxlev = (byte)DataBitConverter.ToUInt32BigEndian(DwordBuffer0x24, DwordCursor0x24, 7);
                    NumConsecutiveDrxCyclesOfNonzeroS = (byte)DataBitConverter.ToUInt32BigEndian(DwordBuffer0x24, DwordCursor0x24, 6);
                }

            }

            ;
            {
                uint Dword0x28 = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 32);
                byte[] DwordBuffer0x28 = new byte[4];
                ReverseCursor DwordCursor0x28 = new ReverseCursor((32), true);
                {
                    DwordBuffer0x28[0] = (byte)((Dword0x28 >> 24) & 0xFF);
                    DwordBuffer0x28[1] = (byte)((Dword0x28 >> 16) & 0xFF);
                    DwordBuffer0x28[2] = (byte)((Dword0x28 >> 8) & 0xFF);
                    DwordBuffer0x28[3] = (byte)((Dword0x28 >> 0) & 0xFF);
                    S_IntraSearch = (byte)DataBitConverter.ToUInt32BigEndian(DwordBuffer0x28, DwordCursor0x28, 6);
                    S_NonIntraSearch = (byte)DataBitConverter.ToUInt32BigEndian(DwordBuffer0x28, DwordCursor0x28, 6);
                    MeasurementRulesUpdated = (byte)DataBitConverter.ToUInt32BigEndian(DwordBuffer0x28, DwordCursor0x28, 1);
                    MeasurementRules = (byte)DataBitConverter.ToUInt32BigEndian(DwordBuffer0x28, DwordCursor0x28, 4);
                    DwordCursor0x28.Move(15);
                }

            }

            ;
            if (StandardsVersion > 0)
            {
                TagRel9 rel9 = new TagRel9();
                rel9.Decode(frame, cursor, context);
                OptionalRel9 = rel9;
            }

        }

        static double RsrpFromRawInUnitsOf_dBm(ushort x)
        {
            return (double)x / 16.0 - (double)180;
        }

        static double RsrqFromRawInUnitsOf_dB(ushort x)
        {
            return (double)x / 16.0 - (double)30;
        }

        static double RssiFromRawInUnitsOf_dBm(ushort x)
        {
            return (double)x / 16.0 - (double)110;
        }

        #endregion


        [Serializable]
        [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagRel9
        {
            byte qqualMin;
            public byte QqualMin
            {
                get{return qqualMin;}
                internal set{qqualMin=value;}
            }


            byte squal;
            public byte Squal
            {
                get{return squal;}
                internal set{squal=value;}
            }


            byte s_IntraSearchQ;
            public byte S_IntraSearchQ
            {
                get{return s_IntraSearchQ;}
                internal set{s_IntraSearchQ=value;}
            }


            byte s_NonIntraSearchQ;
            public byte S_NonIntraSearchQ
            {
                get{return s_NonIntraSearchQ;}
                internal set{s_NonIntraSearchQ=value;}
            }


			
            #region [ Methods ]

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                {
                    uint Dword20 = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 32);
                    byte[] DwordBuffer20 = new byte[4];
                    ReverseCursor DwordCursor20 = new ReverseCursor((32), true);
                    {
                        DwordBuffer20[0] = (byte)((Dword20 >> 24) & 0xFF);
                        DwordBuffer20[1] = (byte)((Dword20 >> 16) & 0xFF);
                        DwordBuffer20[2] = (byte)((Dword20 >> 8) & 0xFF);
                        DwordBuffer20[3] = (byte)((Dword20 >> 0) & 0xFF);
                        {
                            QqualMin = (byte)DataBitConverter.ToUInt32BigEndian(DwordBuffer20, DwordCursor20, 7);
                            Squal = (byte)DataBitConverter.ToUInt32BigEndian(DwordBuffer20, DwordCursor20, 7);
                            S_IntraSearchQ = (byte)DataBitConverter.ToUInt32BigEndian(DwordBuffer20, DwordCursor20, 6);
                            S_NonIntraSearchQ = (byte)DataBitConverter.ToUInt32BigEndian(DwordBuffer20, DwordCursor20, 6);
                            DwordCursor20.Move(6);
                        }

                    }

                }

            }
            #endregion
        }
    }
}
