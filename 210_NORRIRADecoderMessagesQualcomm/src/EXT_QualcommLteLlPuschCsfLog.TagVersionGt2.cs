using System;
using System.CodeDom.Compiler;
using System.Text;

using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.Qualcomm
{
    partial class QualcommLteLlPuschCsfLog
    {
        [Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagVersionGt2
        {
            [Serializable]
            [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            public class TagLt22
            {
                public DemapperTransmissionSchemeVersion1 CsfTxMode
                {
                    get;
                    internal set;
                }

                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                {
                    int property = (int)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
                    this.CsfTxMode = (DemapperTransmissionSchemeVersion1)property;
                }

                public TagLt22()
                {
                }
            }

            public byte StartSystemSubframeNumber
            {
                get;
                internal set;
            }

            public ushort StartSystemFrameNumber
            {
                get;
                internal set;
            }

            public TagLt22 OptionalLt22
            {
                get;
                internal set;
            }

            public PuschReportingMode PuschReportingMode
            {
                get;
                internal set;
            }

            public RankIndex RankIndex
            {
                get;
                internal set;
            }

            public byte NumberOfSubbands
            {
                get;
                internal set;
            }

            public byte WideBandCqiCw0
            {
                get;
                internal set;
            }

            public byte? OptionalWideBandCqiCw1
            {
                get;
                internal set;
            }

            public byte SubbandSize
            {
                get;
                internal set;
            }

            public byte? OptionalSizeM
            {
                get;
                internal set;
            }

            public byte? OptionalSingleWbPmi
            {
                get;
                internal set;
            }

            public byte? OptionalSingleMbPmi
            {
                get;
                internal set;
            }

            [Serializable]
            [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            public class TagV41RALMEDEX
            {
                public DemapperTransmissionSchemeVersion23 CsfTxMode2
                {
                    get;
                    internal set;
                }

                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                {
                    int m = (int)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
                    this.CsfTxMode2 = (DemapperTransmissionSchemeVersion23)m;
                }

                public TagV41RALMEDEX()
                {
                }
            }

            public TagV41RALMEDEX OptionalV41RALMEDEX
            {
                get;
                internal set;
            }

            public byte? OptionalSubBandCqiCw0Sb0
            {
                get;
                internal set;
            }

            public byte? OptionalSubBandCqiCw0Sb1
            {
                get;
                internal set;
            }

            public byte? OptionalSubBandCqiCw0Sb2
            {
                get;
                internal set;
            }

            public byte? OptionalSubBandCqiCw0Sb3
            {
                get;
                internal set;
            }

            public byte? OptionalSubBandCqiCw0Sb4
            {
                get;
                internal set;
            }

            public byte? OptionalSubBandCqiCw0Sb5
            {
                get;
                internal set;
            }

            public byte? OptionalSubBandCqiCw0Sb6
            {
                get;
                internal set;
            }

            public byte? OptionalSubBandCqiCw0Sb7
            {
                get;
                internal set;
            }

            public byte? OptionalSubBandCqiCw0Sb8
            {
                get;
                internal set;
            }

            public byte? OptionalSubBandCqiCw0Sb9
            {
                get;
                internal set;
            }

            public byte? OptionalSubBandCqiCw0Sb10
            {
                get;
                internal set;
            }

            public byte? OptionalSubBandCqiCw0Sb11
            {
                get;
                internal set;
            }

            public byte? OptionalSubBandCqiCw0Sb12
            {
                get;
                internal set;
            }

            public byte? OptionalSubBandCqiCw0Sb13
            {
                get;
                internal set;
            }

            public byte? OptionalSubBandCqiCw1Sb0
            {
                get;
                internal set;
            }

            public byte? OptionalSubBandCqiCw1Sb1
            {
                get;
                internal set;
            }

            public byte? OptionalSubBandCqiCw1Sb2
            {
                get;
                internal set;
            }

            public byte? OptionalSubBandCqiCw1Sb3
            {
                get;
                internal set;
            }

            public byte? OptionalSubBandCqiCw1Sb4
            {
                get;
                internal set;
            }

            public byte? OptionalSubBandCqiCw1Sb5
            {
                get;
                internal set;
            }

            public byte? OptionalSubBandCqiCw1Sb6
            {
                get;
                internal set;
            }

            public byte? OptionalSubBandCqiCw1Sb7
            {
                get;
                internal set;
            }

            public byte? OptionalSubBandCqiCw1Sb8
            {
                get;
                internal set;
            }

            public byte? OptionalSubBandCqiCw1Sb9
            {
                get;
                internal set;
            }

            public byte? OptionalSubBandCqiCw1Sb10
            {
                get;
                internal set;
            }

            public byte? OptionalSubBandCqiCw1Sb11
            {
                get;
                internal set;
            }

            public byte? OptionalSubBandCqiCw1Sb12
            {
                get;
                internal set;
            }

            public byte? OptionalSubBandCqiCw1Sb13
            {
                get;
                internal set;
            }

            public byte? OptionalPositionOfMSelectSubbandsSb0
            {
                get;
                internal set;
            }

            public byte? OptionalPositionOfMSelectSubbandsSb1
            {
                get;
                internal set;
            }

            public byte? OptionalPositionOfMSelectSubbandsSb2
            {
                get;
                internal set;
            }

            public byte? OptionalPositionOfMSelectSubbandsSb3
            {
                get;
                internal set;
            }

            public byte? OptionalPositionOfMSelectSubbandsSb4
            {
                get;
                internal set;
            }

            public byte? OptionalPositionOfMSelectSubbandsSb5
            {
                get;
                internal set;
            }

            public byte? OptionalMultiSbPmiSb0
            {
                get;
                internal set;
            }

            public byte? OptionalMultiSbPmiSb1
            {
                get;
                internal set;
            }

            public byte? OptionalMultiSbPmiSb2
            {
                get;
                internal set;
            }

            public byte? OptionalMultiSbPmiSb3
            {
                get;
                internal set;
            }

            public byte? OptionalMultiSbPmiSb4
            {
                get;
                internal set;
            }

            public byte? OptionalMultiSbPmiSb5
            {
                get;
                internal set;
            }

            public byte? OptionalMultiSbPmiSb6
            {
                get;
                internal set;
            }

            public byte? OptionalMultiSbPmiSb7
            {
                get;
                internal set;
            }

            public byte? OptionalMultiSbPmiSb8
            {
                get;
                internal set;
            }

            public byte? OptionalMultiSbPmiSb9
            {
                get;
                internal set;
            }

            public byte? OptionalMultiSbPmiSb10
            {
                get;
                internal set;
            }

            public byte? OptionalMultiSbPmiSb11
            {
                get;
                internal set;
            }

            public byte? OptionalMultiSbPmiSb12
            {
                get;
                internal set;
            }

            public byte? OptionalMultiSbPmiSb13
            {
                get;
                internal set;
            }

            [Serializable]
            [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            public class TagV21
            {
                public CarrierIndex CarrierIndex
                {
                    get;
                    internal set;
                }

                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                {
                    int number = (int)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
                    this.CarrierIndex = (CarrierIndex)number;
                    cursor.Move(4);
                }

                public TagV21()
                {
                }
            }

            public TagV21 OptionalV21
            {
                get;
                internal set;
            }

            [Serializable]
            [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            public class TagV22
            {
                public CarrierIndex CarrierIndex
                {
                    get;
                    internal set;
                }

                public DemapperTransmissionSchemeVersion23 CsfTxMode2
                {
                    get;
                    internal set;
                }

                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                {
                    int number = (int)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
                    this.CarrierIndex = (CarrierIndex)number;
                    int number2 = (int)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
                    this.CsfTxMode2 = (DemapperTransmissionSchemeVersion23)number2;
                }

                public TagV22()
                {
                }
            }

            public TagV22 OptionalV22
            {
                get;
                internal set;
            }

            [Serializable]
            [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            public class TagV41CI
            {
                public CarrierIndex CarrierIndex
                {
                    get;
                    internal set;
                }

                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                {
                    int number = (int)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);

                    this.CarrierIndex = (CarrierIndex)number;
                    cursor.Move(4);
                }

                public TagV41CI()
                {
                }
            }

            public TagV41CI OptionalV41CI
            {
                get;
                internal set;
            }

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context, byte Version)
            {
                uint __DBNum = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 24);
                byte[] __DBByteArray = new byte[3];
                Cursor __DBReverseCursor = new ReverseCursor(24, true);
                __DBByteArray[0] = (byte)((__DBNum >> 16) & 0xFF);
                __DBByteArray[1] = (byte)((__DBNum >> 8) & 0xFF);
                __DBByteArray[2] = (byte)(__DBNum & 0xFF);
                this.StartSystemSubframeNumber = (byte)DataBitConverter.ToUInt32BigEndian(__DBByteArray, __DBReverseCursor, 4);
                if (this.StartSystemSubframeNumber > 9)
                {
                    context.AddRangeFaultWarning("Invalid value of StartSystemSubframeNumber", this.StartSystemSubframeNumber, "value range: 0-9", cursor.BitPosition - 4, cursor.BitPosition - 1);
                }

                this.StartSystemFrameNumber = (ushort)DataBitConverter.ToUInt32BigEndian(__DBByteArray, __DBReverseCursor, 10);
                if (this.StartSystemFrameNumber > 1023)
                {
                    context.AddRangeFaultWarning("Invalid value of StartSystemFrameNumber", this.StartSystemFrameNumber, "value range: 0-1023", cursor.BitPosition - 10, cursor.BitPosition - 1);
                }

                if (Version >= 22)
                {
                    __DBReverseCursor.Move(3);
                }
                else
                {
                    TagLt22 optionalLt22 = new TagLt22();
                    optionalLt22.Decode(new DataFrame(__DBByteArray, __DBByteArray.Length), __DBReverseCursor, context);
                    this.OptionalLt22 = optionalLt22;
                }

                this.PuschReportingMode = (PuschReportingMode)DataBitConverter.ToUInt32BigEndian(__DBByteArray, __DBReverseCursor, 3);
                this.RankIndex = (RankIndex)DataBitConverter.ToUInt32BigEndian(__DBByteArray, __DBReverseCursor, 1);
                __DBReverseCursor.Move(3);

                uint __DBNum2 = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 32);
                byte[] __DBByteArray2 = new byte[4];
                Cursor __DBReverseCursor2 = new ReverseCursor(32, true);
                __DBByteArray2[0] = (byte)((__DBNum2 >> 24) & 0xFF);
                __DBByteArray2[1] = (byte)((__DBNum2 >> 16) & 0xFF);
                __DBByteArray2[2] = (byte)((__DBNum2 >> 8) & 0xFF);
                __DBByteArray2[3] = (byte)(__DBNum2 & 0xFF);
                this.NumberOfSubbands = (byte)DataBitConverter.ToUInt32BigEndian(__DBByteArray2, __DBReverseCursor2, 5);
                if (this.NumberOfSubbands > 27)
                {
                    context.AddRangeFaultWarning("Invalid number of subbands", this.NumberOfSubbands, "value range: 0..27", cursor.BitPosition - 5, cursor.BitPosition - 1);
                }

                this.WideBandCqiCw0 = (byte)DataBitConverter.ToUInt32BigEndian(__DBByteArray2, __DBReverseCursor2, 4);
                if (this.PuschReportingMode == PuschReportingMode.MODE_APERIODIC_RM12 || this.PuschReportingMode == PuschReportingMode.MODE_APERIODIC_RM22 || this.PuschReportingMode == PuschReportingMode.MODE_APERIODIC_RM31)
                {
                    this.OptionalWideBandCqiCw1 = (byte)DataBitConverter.ToUInt32BigEndian(__DBByteArray2, __DBReverseCursor2, 4);
                }
                else
                {
                    __DBReverseCursor2.Move(4);
                }

                this.SubbandSize = (byte)DataBitConverter.ToUInt32BigEndian(__DBByteArray2, __DBReverseCursor2, 4);
                if (this.SubbandSize < 2 || this.SubbandSize > 8)
                {
                    context.AddRangeFaultWarning("Invalid value of SubbandSize", this.SubbandSize, "value range: 2-8", cursor.BitPosition - 4, cursor.BitPosition - 1);
                }

                if (this.PuschReportingMode == PuschReportingMode.MODE_APERIODIC_RM20 || this.PuschReportingMode == PuschReportingMode.MODE_APERIODIC_RM22)
                {
                    this.OptionalSizeM = (byte)DataBitConverter.ToUInt32BigEndian(__DBByteArray2, __DBReverseCursor2, 3);
                    if (this.OptionalSizeM > 6)
                    {
                        context.AddRangeFaultWarning("Invalid value of M", this.OptionalSizeM, "value range:0..6", cursor.BitPosition - 3, cursor.BitPosition - 1);
                    }
                }
                else
                {
                    __DBReverseCursor2.Move(3);
                }

                if (this.PuschReportingMode == PuschReportingMode.MODE_APERIODIC_RM22 || this.PuschReportingMode == PuschReportingMode.MODE_APERIODIC_RM31)
                {
                    this.OptionalSingleWbPmi = (byte)DataBitConverter.ToUInt32BigEndian(__DBByteArray2, __DBReverseCursor2, 4);
                }
                else
                {
                    __DBReverseCursor2.Move(4);
                }

                if (this.PuschReportingMode == PuschReportingMode.MODE_APERIODIC_RM22)
                {
                    this.OptionalSingleMbPmi = (byte)DataBitConverter.ToUInt32BigEndian(__DBByteArray2, __DBReverseCursor2, 4);
                }
                else
                {
                    __DBReverseCursor2.Move(4);
                }

                if (Version == 41)
                {
                    TagV41RALMEDEX optionalV41RALMEDEX = new TagV41RALMEDEX();
                    optionalV41RALMEDEX.Decode(new DataFrame(__DBByteArray2, __DBByteArray2.Length), __DBReverseCursor2, context);
                    this.OptionalV41RALMEDEX = optionalV41RALMEDEX;
                }
                else
                {
                    __DBReverseCursor2.Move(4);
                }

                uint __DBNum3 = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 32);
                byte[] __DBByteArray3 = new byte[4];
                Cursor __DBReverseCursor3 = new ReverseCursor(32, true);
                __DBByteArray3[0] = (byte)((__DBNum3 >> 24) & 0xFF);
                __DBByteArray3[1] = (byte)((__DBNum3 >> 16) & 0xFF);
                __DBByteArray3[2] = (byte)((__DBNum3 >> 8) & 0xFF);
                __DBByteArray3[3] = (byte)(__DBNum3 & 0xFF);
                if (this.PuschReportingMode == PuschReportingMode.MODE_APERIODIC_RM20 || this.PuschReportingMode == PuschReportingMode.MODE_APERIODIC_RM22 || this.PuschReportingMode == PuschReportingMode.MODE_APERIODIC_RM30 || this.PuschReportingMode == PuschReportingMode.MODE_APERIODIC_RM31)
                {
                    this.OptionalSubBandCqiCw0Sb0 = (byte)DataBitConverter.ToUInt32BigEndian(__DBByteArray3, __DBReverseCursor3, 4);
                }
                else
                {
                    __DBReverseCursor3.Move(4);
                }

                if (this.PuschReportingMode == PuschReportingMode.MODE_APERIODIC_RM30 || this.PuschReportingMode == PuschReportingMode.MODE_APERIODIC_RM31)
                {
                    this.OptionalSubBandCqiCw0Sb1 = (byte)DataBitConverter.ToUInt32BigEndian(__DBByteArray3, __DBReverseCursor3, 4);
                    this.OptionalSubBandCqiCw0Sb2 = (byte)DataBitConverter.ToUInt32BigEndian(__DBByteArray3, __DBReverseCursor3, 4);
                    this.OptionalSubBandCqiCw0Sb3 = (byte)DataBitConverter.ToUInt32BigEndian(__DBByteArray3, __DBReverseCursor3, 4);
                    this.OptionalSubBandCqiCw0Sb4 = (byte)DataBitConverter.ToUInt32BigEndian(__DBByteArray3, __DBReverseCursor3, 4);
                    this.OptionalSubBandCqiCw0Sb5 = (byte)DataBitConverter.ToUInt32BigEndian(__DBByteArray3, __DBReverseCursor3, 4);
                    this.OptionalSubBandCqiCw0Sb6 = (byte)DataBitConverter.ToUInt32BigEndian(__DBByteArray3, __DBReverseCursor3, 4);
                    this.OptionalSubBandCqiCw0Sb7 = (byte)DataBitConverter.ToUInt32BigEndian(__DBByteArray3, __DBReverseCursor3, 4);
                }
                else
                {
                    __DBReverseCursor3.Move(28);
                }

                uint __DBNum4 = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 32);
                byte[] __DBByteArray4 = new byte[4];
                Cursor __DBReverseCursor4 = new ReverseCursor(32, true);
                __DBByteArray4[0] = (byte)((__DBNum4 >> 24) & 0xFF);
                __DBByteArray4[1] = (byte)((__DBNum4 >> 16) & 0xFF);
                __DBByteArray4[2] = (byte)((__DBNum4 >> 8) & 0xFF);
                __DBByteArray4[3] = (byte)(__DBNum4 & 0xFF);
                if (this.PuschReportingMode == PuschReportingMode.MODE_APERIODIC_RM30 || this.PuschReportingMode == PuschReportingMode.MODE_APERIODIC_RM31)
                {
                    this.OptionalSubBandCqiCw0Sb8 = (byte)DataBitConverter.ToUInt32BigEndian(__DBByteArray4, __DBReverseCursor4, 4);
                    this.OptionalSubBandCqiCw0Sb9 = (byte)DataBitConverter.ToUInt32BigEndian(__DBByteArray4, __DBReverseCursor4, 4);
                    this.OptionalSubBandCqiCw0Sb10 = (byte)DataBitConverter.ToUInt32BigEndian(__DBByteArray4, __DBReverseCursor4, 4);
                    this.OptionalSubBandCqiCw0Sb11 = (byte)DataBitConverter.ToUInt32BigEndian(__DBByteArray4, __DBReverseCursor4, 4);
                    this.OptionalSubBandCqiCw0Sb12 = (byte)DataBitConverter.ToUInt32BigEndian(__DBByteArray4, __DBReverseCursor4, 4);
                    this.OptionalSubBandCqiCw0Sb13 = (byte)DataBitConverter.ToUInt32BigEndian(__DBByteArray4, __DBReverseCursor4, 4);
                }
                else
                {
                    __DBReverseCursor4.Move(24);
                }

                if (this.PuschReportingMode == PuschReportingMode.MODE_APERIODIC_RM22 || this.PuschReportingMode == PuschReportingMode.MODE_APERIODIC_RM31)
                {
                    this.OptionalSubBandCqiCw1Sb0 = (byte)DataBitConverter.ToUInt32BigEndian(__DBByteArray4, __DBReverseCursor4, 4);
                }
                else
                {
                    __DBReverseCursor4.Move(4);
                }

                if (this.PuschReportingMode == PuschReportingMode.MODE_APERIODIC_RM31)
                {
                    this.OptionalSubBandCqiCw1Sb1 = (byte)DataBitConverter.ToUInt32BigEndian(__DBByteArray4, __DBReverseCursor4, 4);
                }
                else
                {
                    __DBReverseCursor4.Move(4);
                }

                uint __DBNum5 = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 32);
                byte[] __DBByteArray5 = new byte[4];
                Cursor __DBReverseCursor5 = new ReverseCursor(32, true);
                __DBByteArray5[0] = (byte)((__DBNum5 >> 24) & 0xFF);
                __DBByteArray5[1] = (byte)((__DBNum5 >> 16) & 0xFF);
                __DBByteArray5[2] = (byte)((__DBNum5 >> 8) & 0xFF);
                __DBByteArray5[3] = (byte)(__DBNum5 & 0xFF);
                if (this.PuschReportingMode == PuschReportingMode.MODE_APERIODIC_RM31)
                {
                    this.OptionalSubBandCqiCw1Sb2 = (byte)DataBitConverter.ToUInt32BigEndian(__DBByteArray5, __DBReverseCursor5, 4);
                    this.OptionalSubBandCqiCw1Sb3 = (byte)DataBitConverter.ToUInt32BigEndian(__DBByteArray5, __DBReverseCursor5, 4);
                    this.OptionalSubBandCqiCw1Sb4 = (byte)DataBitConverter.ToUInt32BigEndian(__DBByteArray5, __DBReverseCursor5, 4);
                    this.OptionalSubBandCqiCw1Sb5 = (byte)DataBitConverter.ToUInt32BigEndian(__DBByteArray5, __DBReverseCursor5, 4);
                    this.OptionalSubBandCqiCw1Sb6 = (byte)DataBitConverter.ToUInt32BigEndian(__DBByteArray5, __DBReverseCursor5, 4);
                    this.OptionalSubBandCqiCw1Sb7 = (byte)DataBitConverter.ToUInt32BigEndian(__DBByteArray5, __DBReverseCursor5, 4);
                    this.OptionalSubBandCqiCw1Sb8 = (byte)DataBitConverter.ToUInt32BigEndian(__DBByteArray5, __DBReverseCursor5, 4);
                    this.OptionalSubBandCqiCw1Sb9 = (byte)DataBitConverter.ToUInt32BigEndian(__DBByteArray5, __DBReverseCursor5, 4);
                }
                else
                {
                    __DBReverseCursor5.Move(32);
                }

                uint __DBNum6 = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 32);
                byte[] __DBByteArray6 = new byte[4];
                Cursor __DBReverseCursor6 = new ReverseCursor(32, true);
                __DBByteArray6[0] = (byte)((__DBNum6 >> 24) & 0xFF);
                __DBByteArray6[1] = (byte)((__DBNum6 >> 16) & 0xFF);
                __DBByteArray6[2] = (byte)((__DBNum6 >> 8) & 0xFF);
                __DBByteArray6[3] = (byte)(__DBNum6 & 0xFF);
                if (this.PuschReportingMode == PuschReportingMode.MODE_APERIODIC_RM31)
                {
                    this.OptionalSubBandCqiCw1Sb10 = (byte)DataBitConverter.ToUInt32BigEndian(__DBByteArray6, __DBReverseCursor6, 4);
                    this.OptionalSubBandCqiCw1Sb11 = (byte)DataBitConverter.ToUInt32BigEndian(__DBByteArray6, __DBReverseCursor6, 4);
                    this.OptionalSubBandCqiCw1Sb12 = (byte)DataBitConverter.ToUInt32BigEndian(__DBByteArray6, __DBReverseCursor6, 4);
                    this.OptionalSubBandCqiCw1Sb13 = (byte)DataBitConverter.ToUInt32BigEndian(__DBByteArray6, __DBReverseCursor6, 4);
                }
                else
                {
                    __DBReverseCursor6.Move(16);
                }

                __DBReverseCursor6.Move(16);

                uint __DBNum7 = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 32);
                byte[] __DBByteArray7 = new byte[4];
                Cursor __DBReverseCursor7 = new ReverseCursor(32, true);
                __DBByteArray7[0] = (byte)((__DBNum7 >> 24) & 0xFF);
                __DBByteArray7[1] = (byte)((__DBNum7 >> 16) & 0xFF);
                __DBByteArray7[2] = (byte)((__DBNum7 >> 8) & 0xFF);
                __DBByteArray7[3] = (byte)(__DBNum7 & 0xFF);
                if (this.PuschReportingMode == PuschReportingMode.MODE_APERIODIC_RM20 || this.PuschReportingMode == PuschReportingMode.MODE_APERIODIC_RM22)
                {
                    this.OptionalPositionOfMSelectSubbandsSb0 = (byte)DataBitConverter.ToUInt32BigEndian(__DBByteArray7, __DBReverseCursor7, 5);
                    this.OptionalPositionOfMSelectSubbandsSb1 = (byte)DataBitConverter.ToUInt32BigEndian(__DBByteArray7, __DBReverseCursor7, 5);
                    this.OptionalPositionOfMSelectSubbandsSb2 = (byte)DataBitConverter.ToUInt32BigEndian(__DBByteArray7, __DBReverseCursor7, 5);
                    this.OptionalPositionOfMSelectSubbandsSb3 = (byte)DataBitConverter.ToUInt32BigEndian(__DBByteArray7, __DBReverseCursor7, 5);
                    this.OptionalPositionOfMSelectSubbandsSb4 = (byte)DataBitConverter.ToUInt32BigEndian(__DBByteArray7, __DBReverseCursor7, 5);
                    this.OptionalPositionOfMSelectSubbandsSb5 = (byte)DataBitConverter.ToUInt32BigEndian(__DBByteArray7, __DBReverseCursor7, 5);
                }
                else
                {
                    __DBReverseCursor7.Move(30);
                }

                __DBReverseCursor7.Move(2);

                uint __DBNum8 = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 32);
                byte[] __DBByteArray8 = new byte[4];
                Cursor __DBReverseCursor8 = new ReverseCursor(32, true);
                __DBByteArray8[0] = (byte)((__DBNum8 >> 24) & 0xFF);
                __DBByteArray8[1] = (byte)((__DBNum8 >> 16) & 0xFF);
                __DBByteArray8[2] = (byte)((__DBNum8 >> 8) & 0xFF);
                __DBByteArray8[3] = (byte)(__DBNum8 & 0xFF);
                if (this.PuschReportingMode == PuschReportingMode.MODE_APERIODIC_RM12)
                {
                    this.OptionalMultiSbPmiSb0 = (byte)DataBitConverter.ToUInt32BigEndian(__DBByteArray8, __DBReverseCursor8, 4);
                    this.OptionalMultiSbPmiSb1 = (byte)DataBitConverter.ToUInt32BigEndian(__DBByteArray8, __DBReverseCursor8, 4);
                    this.OptionalMultiSbPmiSb2 = (byte)DataBitConverter.ToUInt32BigEndian(__DBByteArray8, __DBReverseCursor8, 4);
                    this.OptionalMultiSbPmiSb3 = (byte)DataBitConverter.ToUInt32BigEndian(__DBByteArray8, __DBReverseCursor8, 4);
                    this.OptionalMultiSbPmiSb4 = (byte)DataBitConverter.ToUInt32BigEndian(__DBByteArray8, __DBReverseCursor8, 4);
                    this.OptionalMultiSbPmiSb5 = (byte)DataBitConverter.ToUInt32BigEndian(__DBByteArray8, __DBReverseCursor8, 4);
                    this.OptionalMultiSbPmiSb6 = (byte)DataBitConverter.ToUInt32BigEndian(__DBByteArray8, __DBReverseCursor8, 4);
                    this.OptionalMultiSbPmiSb7 = (byte)DataBitConverter.ToUInt32BigEndian(__DBByteArray8, __DBReverseCursor8, 4);
                }
                else
                {
                    __DBReverseCursor8.Move(32);
                }

                uint __DBNum9 = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 32);
                byte[] __DBByteArray9 = new byte[4];
                Cursor __DBReverseCursor9 = new ReverseCursor(32, true);
                __DBByteArray9[0] = (byte)((__DBNum9 >> 24) & 0xFF);
                __DBByteArray9[1] = (byte)((__DBNum9 >> 16) & 0xFF);
                __DBByteArray9[2] = (byte)((__DBNum9 >> 8) & 0xFF);
                __DBByteArray9[3] = (byte)(__DBNum9 & 0xFF);
                if (this.PuschReportingMode == PuschReportingMode.MODE_APERIODIC_RM12)
                {
                    this.OptionalMultiSbPmiSb8 = (byte)DataBitConverter.ToUInt32BigEndian(__DBByteArray9, __DBReverseCursor9, 4);
                    this.OptionalMultiSbPmiSb9 = (byte)DataBitConverter.ToUInt32BigEndian(__DBByteArray9, __DBReverseCursor9, 4);
                    this.OptionalMultiSbPmiSb10 = (byte)DataBitConverter.ToUInt32BigEndian(__DBByteArray9, __DBReverseCursor9, 4);
                    this.OptionalMultiSbPmiSb11 = (byte)DataBitConverter.ToUInt32BigEndian(__DBByteArray9, __DBReverseCursor9, 4);
                    this.OptionalMultiSbPmiSb12 = (byte)DataBitConverter.ToUInt32BigEndian(__DBByteArray9, __DBReverseCursor9, 4);
                    this.OptionalMultiSbPmiSb13 = (byte)DataBitConverter.ToUInt32BigEndian(__DBByteArray9, __DBReverseCursor9, 4);
                }
                else
                {
                    __DBReverseCursor9.Move(24);
                }

                if (Version == 21)
                {
                    TagV21 optionalV21 = new TagV21();
                    optionalV21.Decode(new DataFrame(__DBByteArray9, __DBByteArray9.Length), __DBReverseCursor9, context);
                    this.OptionalV21 = optionalV21;
                }
                else if (Version == 22)
                {
                    TagV22 optionalV = new TagV22();
                    optionalV.Decode(new DataFrame(__DBByteArray9, __DBByteArray9.Length), __DBReverseCursor9, context);
                    this.OptionalV22 = optionalV;
                }
                else if (Version == 41)
                {
                    TagV41CI optionalV41CI = new TagV41CI();
                    optionalV41CI.Decode(new DataFrame(__DBByteArray9, __DBByteArray9.Length), __DBReverseCursor9, context);
                    this.OptionalV41CI = optionalV41CI;
                }
                else
                {
                    __DBReverseCursor9.Move(8);
                }
            }

            public TagVersionGt2()
            {}
        }

        internal protected override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            this.Version = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            if (this.Version < 2 || this.Version > 41)
            {
                context.AddRangeFaultWarning("Invalid version of the log packet", (object)this.Version, "value range:[2, 41]", cursor.BitPosition - 8, cursor.BitPosition - 1);
            }

            if (this.Version >= 2)
            {
                TagVersionGt2 obj = new TagVersionGt2();
                obj.Decode(frame, cursor, context, Version);
                this.OptionalVersionGt2 = obj;
            }
        }
    }
}
