using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Text;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.Core;
using NORRIRA.Business;
using NORRIRA.Decoder.Messages.L3;
    namespace NORRIRA.Decoder.Messages.L3
    {
        [Serializable()]
        [GeneratedCode("EMPSL","2.0 (C#.NET)")]
        public class IeGprsEutranMeasurementParameterDescription
        {
            public byte Qsearch_P_EUTRAN { get; internal set; }
            public byte EUTRAN_REP_QUANT { get; internal set; }
            public byte EUTRAN_MULTIRAT_REPORTING { get; internal set; }
            public IeGprsEutranMeasurementParameterDescription.TagFdd OptionalFdd { get; internal set; }
            public IeGprsEutranMeasurementParameterDescription.TagTdd OptionalTdd { get; internal set; }

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                this.Qsearch_P_EUTRAN = (byte)frame.Data.ToUInt32BigEndian(cursor,4);
                this.EUTRAN_REP_QUANT = (byte)frame.Data.ToUInt32BigEndian(cursor,1);
                this.EUTRAN_MULTIRAT_REPORTING = (byte)frame.Data.ToUInt32BigEndian(cursor,2);
                unchecked
                {
                    if (frame.Data.ToUInt32BigEndian(cursor,1) == 1u)
                    {
                        TagFdd fddSpecificMeasParameters = new TagFdd();
                        fddSpecificMeasParameters.Decode(frame, cursor, context);
                        this.OptionalFdd = fddSpecificMeasParameters;

                    }

                }
                unchecked
                {
                    if (frame.Data.ToUInt32BigEndian(cursor,1) == 1u)
                    {
                        TagTdd tddSpecificMeasParameters = new TagTdd();
                        tddSpecificMeasParameters.Decode(frame, cursor, context);
                        this.OptionalTdd = tddSpecificMeasParameters;

                    }

                }
            }

                [Serializable()]
                [GeneratedCode("EMPSL","2.0 (C#.NET)")]
                    public class TagFdd
                    {
                        public byte EUTRAN_FDD_REPORTING_THRESHOLD { get; internal set; }
                        public byte? OptionalEUTRAN_FDD_REPORTING_THRESHOLD_2 { get; internal set; }
                        public byte? OptionalEUTRAN_FDD_REPORTING_OFFSET { get; internal set; }

                        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                        {
                            this.EUTRAN_FDD_REPORTING_THRESHOLD = (byte)frame.Data.ToUInt32BigEndian(cursor,3);
                            unchecked
                            {
                                if (frame.Data.ToUInt32BigEndian(cursor,1) == 1u)
                                {
                                    this.OptionalEUTRAN_FDD_REPORTING_THRESHOLD_2 = (byte)frame.Data.ToUInt32BigEndian(cursor,6);

                                }

                            }
                            unchecked
                            {
                                if (frame.Data.ToUInt32BigEndian(cursor,1) == 1u)
                                {
                                    this.OptionalEUTRAN_FDD_REPORTING_OFFSET = (byte)frame.Data.ToUInt32BigEndian(cursor,3);

                                }

                            }
                        }
                    }

                [Serializable()]
                [GeneratedCode("EMPSL","2.0 (C#.NET)")]
                    public class TagTdd
                    {
                        public byte EUTRAN_TDD_REPORTING_THRESHOLD { get; internal set; }
                        public byte? OptionalEUTRAN_TDD_REPORTING_THRESHOLD_2 { get; internal set; }
                        public byte? OptionalEUTRAN_TDD_REPORTING_OFFSET { get; internal set; }

                        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                        {
                            this.EUTRAN_TDD_REPORTING_THRESHOLD = (byte)frame.Data.ToUInt32BigEndian(cursor,3);
                            unchecked
                            {
                                if (frame.Data.ToUInt32BigEndian(cursor,1) == 1u)
                                {
                                    this.OptionalEUTRAN_TDD_REPORTING_THRESHOLD_2 = (byte)frame.Data.ToUInt32BigEndian(cursor,6);

                                }

                            }
                            unchecked
                            {
                                if (frame.Data.ToUInt32BigEndian(cursor,1) == 1u)
                                {
                                    this.OptionalEUTRAN_TDD_REPORTING_OFFSET = (byte)frame.Data.ToUInt32BigEndian(cursor,3);

                                }

                            }
                        }
                    }
        }

        [Serializable()]
        [GeneratedCode("EMPSL","2.0 (C#.NET)")]
        public class IeRepeatedEutranNeighborCellsStruct
        {
            ReadOnlyCollection<ChannelsElement>m_channels;
            public ReadOnlyCollection<ChannelsElement> Channels
            {
                get 
                { 
                    if(this.m_channels == null)
                    {
                        this.m_channels = new System.Collections.ObjectModel.ReadOnlyCollection<ChannelsElement>(new List<ChannelsElement>());
                    }
                    return this.m_channels; 
                }
                internal set
                {
                    this.m_channels = value;
                }
            }
            public byte? OptionalEUTRAN_PRIORITY { get; internal set; }
            public byte THRESH_EUTRAN_high { get; internal set; }
            public byte? OptionalTHRESH_EUTRAN_low { get; internal set; }
            public byte? OptionalEUTRAN_QRXLEVMIN { get; internal set; }

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                List<ChannelsElement>channels =new  List<ChannelsElement>();
                while (frame.Data.ToUInt32BigEndian(cursor,1) == 1u)
                {
                    ChannelsElement channel = new ChannelsElement();
                    channel.Decode(frame, cursor, context);
                    channels.Add(channel);
                }
                this.Channels = new System.Collections.ObjectModel.ReadOnlyCollection<ChannelsElement>(channels);
                unchecked
                {
                    if (frame.Data.ToUInt32BigEndian(cursor,1) == 1u)
                    {
                        this.OptionalEUTRAN_PRIORITY = (byte)frame.Data.ToUInt32BigEndian(cursor,3);

                    }

                }
                this.THRESH_EUTRAN_high = (byte)frame.Data.ToUInt32BigEndian(cursor,5);
                unchecked
                {
                    if (frame.Data.ToUInt32BigEndian(cursor,1) == 1u)
                    {
                        this.OptionalTHRESH_EUTRAN_low = (byte)frame.Data.ToUInt32BigEndian(cursor,5);

                    }

                }
                unchecked
                {
                    if (frame.Data.ToUInt32BigEndian(cursor,1) == 1u)
                    {
                        this.OptionalEUTRAN_QRXLEVMIN = (byte)frame.Data.ToUInt32BigEndian(cursor,5);

                    }

                }
            }

                [Serializable()]
                [GeneratedCode("EMPSL","2.0 (C#.NET)")]
                    public class ChannelsElement
                    {
                        public ushort EARFCN { get; internal set; }
                        public byte? OptionalMeasurementBandwidth { get; internal set; }

                        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                        {
                            this.EARFCN = frame.Data.ToUInt16BigEndian(cursor);
                            unchecked
                            {
                                if (frame.Data.ToUInt32BigEndian(cursor,1) == 1u)
                                {
                                    this.OptionalMeasurementBandwidth = (byte)frame.Data.ToUInt32BigEndian(cursor,3);

                                }

                            }
                        }
                    }
        }

        [Serializable()]
        [GeneratedCode("EMPSL","2.0 (C#.NET)")]
        public class IeGeran_MsMeasurementCapability
        {
            public byte Length { get; internal set; }
            public IeGeran_MsMeasurementCapability_ValuePart valuePart { get; internal set; }

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                this.Length = (byte)frame.Data.ToUInt32BigEndian(cursor,4);
                int zeroPadAmount = 8 - (int)(Length % 8) + 256;
                FrameCursorPair pair = Utility.CopyAndZeroPadDataFrame(frame, cursor, (int)Length, zeroPadAmount);
                IeGeran_MsMeasurementCapability_ValuePart iEGeranMSMeasurementCapabilityValuePartStructure = new IeGeran_MsMeasurementCapability_ValuePart();
                iEGeranMSMeasurementCapabilityValuePartStructure.Decode(pair.Frame, pair.Cursor, context);
                this.valuePart = iEGeranMSMeasurementCapabilityValuePartStructure;
            }
        }

        [Serializable()]
        [GeneratedCode("EMPSL","2.0 (C#.NET)")]
        public class IeSI10_CellParameters
        {
            public byte cellBarred { get; internal set; }
            public IeSI10_CellParameters.TagH OptionalH { get; internal set; }
            public IeSI10_FurtherCellInfo OptionalfurtherCellInfo { get; internal set; }

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                this.cellBarred = (byte)frame.Data.ToUInt32BigEndian(cursor,1);
                if(frame.Data.IsNextBitMatchToPattern(cursor, 43))
                {
                    TagH h = new TagH();
                    h.Decode(frame, cursor, context);
                    this.OptionalH = h;
                }
                else
                {
                    IeSI10_FurtherCellInfo furtherCellInfo = new IeSI10_FurtherCellInfo();
                    furtherCellInfo.Decode(frame, cursor, context);
                    this.OptionalfurtherCellInfo = furtherCellInfo;
                }
            }

                [Serializable()]
                [GeneratedCode("EMPSL","2.0 (C#.NET)")]
                    public class TagH
                    {

                        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                        {
                        }
                    }
        }

        [Serializable()]
        [GeneratedCode("EMPSL","2.0 (C#.NET)")]
        public class IeGeran_MsMultiModeAndMultiRatCapability
        {
            public byte supportOfGeranAGb { get; internal set; }
            public byte supportMultiCarrier { get; internal set; }
            public byte supportUmtsFdd { get; internal set; }
            public byte supportUmts128McpsTdd { get; internal set; }
            public byte supportUmts384McpsTdd { get; internal set; }
            public byte supportCdma2000 { get; internal set; }

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                this.supportOfGeranAGb = (byte)frame.Data.ToUInt32BigEndian(cursor,1);
                this.supportMultiCarrier = (byte)frame.Data.ToUInt32BigEndian(cursor,1);
                this.supportUmtsFdd = (byte)frame.Data.ToUInt32BigEndian(cursor,1);
                this.supportUmts128McpsTdd = (byte)frame.Data.ToUInt32BigEndian(cursor,1);
                this.supportUmts384McpsTdd = (byte)frame.Data.ToUInt32BigEndian(cursor,1);
                this.supportCdma2000 = (byte)frame.Data.ToUInt32BigEndian(cursor,1);
            }
        }

        [Serializable()]
        [GeneratedCode("EMPSL","2.0 (C#.NET)")]
        public class IeSysInfo3_SelectionParameters
        {
            public IeSysInfo3_CBQ cbq { get; internal set; }
            public byte cell_reselect_offset { get; internal set; }
            public byte temporary_offset { get; internal set; }
            public byte penalty_time { get; internal set; }

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                IeSysInfo3_CBQ cbqvar = new IeSysInfo3_CBQ();
                cbqvar.Decode(frame, cursor, context);
                this.cbq = cbqvar;
                this.cell_reselect_offset = (byte)frame.Data.ToUInt32BigEndian(cursor,6);
                this.temporary_offset = (byte)frame.Data.ToUInt32BigEndian(cursor,3);
                this.penalty_time = (byte)frame.Data.ToUInt32BigEndian(cursor,5);
            }
        }

        [Serializable()]
        [GeneratedCode("EMPSL","2.0 (C#.NET)")]
        public class IeGeran_MsPositioningCapability
        {
            public byte Length { get; internal set; }
            public IeGeran_MsPositioningCapability_ValuePart valuePart { get; internal set; }

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                this.Length = (byte)frame.Data.ToUInt32BigEndian(cursor,4);
                int zeroPadAmount = 8 - (int)(Length % 8) + 256;
                FrameCursorPair pair = Utility.CopyAndZeroPadDataFrame(frame, cursor, (int)Length, zeroPadAmount);
                IeGeran_MsPositioningCapability_ValuePart iEGeranMsPositioningCapabilityValuePartStructure = new IeGeran_MsPositioningCapability_ValuePart();
                iEGeranMsPositioningCapabilityValuePartStructure.Decode(pair.Frame, pair.Cursor, context);
                this.valuePart = iEGeranMsPositioningCapabilityValuePartStructure;
            }
        }

        [Serializable()]
        [GeneratedCode("EMPSL","2.0 (C#.NET)")]
        public class IeSysInfo3_PowerOffset
        {
            public byte power_offset { get; internal set; }

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                this.power_offset = (byte)frame.Data.ToUInt32BigEndian(cursor,2);
            }
        }

        [Serializable()]
        [GeneratedCode("EMPSL","2.0 (C#.NET)")]
        public class IeIA_RestOctets_AccessTechRequestStruct
        {
            public byte AccessTechnologyType { get; internal set; }

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                this.AccessTechnologyType = (byte)frame.Data.ToUInt32BigEndian(cursor,4);
            }
        }

        [Serializable()]
        [GeneratedCode("EMPSL","2.0 (C#.NET)")]
        public class IeIA_RestOctets_AccessTechRequest
        {
            ReadOnlyCollection<IeIA_RestOctets_AccessTechRequestStruct>m_atr;
            public ReadOnlyCollection<IeIA_RestOctets_AccessTechRequestStruct> atr
            {
                get 
                { 
                    if(this.m_atr == null)
                    {
                        this.m_atr = new System.Collections.ObjectModel.ReadOnlyCollection<IeIA_RestOctets_AccessTechRequestStruct>(new List<IeIA_RestOctets_AccessTechRequestStruct>());
                    }
                    return this.m_atr; 
                }
                internal set
                {
                    this.m_atr = value;
                }
            }

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                List<IeIA_RestOctets_AccessTechRequestStruct>atr =new  List<IeIA_RestOctets_AccessTechRequestStruct>();
                for (int atr_index = 0; frame.Data.ToUInt32BigEndian(cursor,1) == 1u && atr_index < 20; atr_index++)
                {
                    IeIA_RestOctets_AccessTechRequestStruct atrElement = new IeIA_RestOctets_AccessTechRequestStruct();
                    atrElement.Decode(frame, cursor, context);
                    atr.Add(atrElement);
                }
                this.atr = new System.Collections.ObjectModel.ReadOnlyCollection<IeIA_RestOctets_AccessTechRequestStruct>(atr);
            }
        }

        [Serializable()]
        [GeneratedCode("EMPSL","2.0 (C#.NET)")]
        public class IeRrPacketUplinkAssignment_DynamicAllocation
        {
            public byte ExtDynAlloc { get; internal set; }
            public IeRrPacketUplinkAssignment_DynamicAllocation.TagPWR OptionalPWR { get; internal set; }
            public byte USF_GRANULARITY { get; internal set; }
            public IeRrPacketUplinkAssignment_DynamicAllocation.TagTFI OptionalTFI { get; internal set; }
            public IeRrPacketUplinkAssignment_DynamicAllocation.TagRLC OptionalRLC { get; internal set; }
            public byte PowerControlParametersIncluded { get; internal set; }
            public IePacketUplinkAssignment_TimeslotAllocation TS_Alloc { get; internal set; }

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                this.ExtDynAlloc = (byte)frame.Data.ToUInt32BigEndian(cursor,1);
                unchecked
                {
                    if (frame.Data.ToUInt32BigEndian(cursor,1) == 1u)
                    {
                        TagPWR pwrvar = new TagPWR();
                        pwrvar.Decode(frame, cursor, context);
                        this.OptionalPWR = pwrvar;

                    }

                }
                this.USF_GRANULARITY = (byte)frame.Data.ToUInt32BigEndian(cursor,1);
                unchecked
                {
                    if (frame.Data.ToUInt32BigEndian(cursor,1) == 1u)
                    {
                        TagTFI tfivar = new TagTFI();
                        tfivar.Decode(frame, cursor, context);
                        this.OptionalTFI = tfivar;

                    }

                }
                unchecked
                {
                    if (frame.Data.ToUInt32BigEndian(cursor,1) == 1u)
                    {
                        TagRLC rlcvar = new TagRLC();
                        rlcvar.Decode(frame, cursor, context);
                        this.OptionalRLC = rlcvar;

                    }

                }
                this.PowerControlParametersIncluded = (byte)frame.Data.ToUInt32BigEndian(cursor,1);
                IePacketUplinkAssignment_TimeslotAllocation tsAlloc = new IePacketUplinkAssignment_TimeslotAllocation();
                tsAlloc.Decode(frame, cursor, context, PowerControlParametersIncluded);
                this.TS_Alloc = tsAlloc;
            }

                [Serializable()]
                [GeneratedCode("EMPSL","2.0 (C#.NET)")]
                    public class TagPWR
                    {
                        public byte P0 { get; internal set; }
                        public byte PR_MODE { get; internal set; }

                        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                        {
                            this.P0 = (byte)frame.Data.ToUInt32BigEndian(cursor,4);
                            this.PR_MODE = (byte)frame.Data.ToUInt32BigEndian(cursor,1);
                        }
                    }

                [Serializable()]
                [GeneratedCode("EMPSL","2.0 (C#.NET)")]
                    public class TagTFI
                    {
                        public byte UPLINK_TFI_ASSIGNMENT { get; internal set; }

                        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                        {
                            this.UPLINK_TFI_ASSIGNMENT = (byte)frame.Data.ToUInt32BigEndian(cursor,5);
                        }
                    }

                [Serializable()]
                [GeneratedCode("EMPSL","2.0 (C#.NET)")]
                    public class TagRLC
                    {
                        public byte RLC_DATA_BLOCKS_GRANTED { get; internal set; }

                        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                        {
                            this.RLC_DATA_BLOCKS_GRANTED = frame.Data.ToByteBigEndian(cursor);
                        }
                    }
        }

        [Serializable()]
        [GeneratedCode("EMPSL","2.0 (C#.NET)")]
        public class IeRrUtranTddDescriptionStruct_10_5_2_1e
        {
            public byte? OptionalBandwidthTdd { get; internal set; }
            public ushort TddArfcn { get; internal set; }
            public IeRrUtranTddDescriptionStruct_10_5_2_1e.TagCellInformation OptionalCellInformation { get; internal set; }

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                unchecked
                {
                    if (frame.Data.ToUInt32BigEndian(cursor,1) == 1u)
                    {
                        this.OptionalBandwidthTdd = (byte)frame.Data.ToUInt32BigEndian(cursor,3);

                    }

                }
                this.TddArfcn = (ushort)frame.Data.ToUInt32BigEndian(cursor,14);
                unchecked
                {
                    if (frame.Data.ToUInt32BigEndian(cursor,1) == 1u)
                    {
                        TagCellInformation cellInformation = new TagCellInformation();
                        cellInformation.Decode(frame, cursor, context);
                        this.OptionalCellInformation = cellInformation;

                    }

                }
            }

                [Serializable()]
                [GeneratedCode("EMPSL","2.0 (C#.NET)")]
                    public class TagCellInformation
                    {
                        public byte TddIndic0 { get; internal set; }
                        public byte NumberOfTddCells { get; internal set; }
                        public IeTddCellInformationField CellInfo { get; internal set; }

                        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                        {
                            this.TddIndic0 = (byte)frame.Data.ToUInt32BigEndian(cursor,1);
                            this.NumberOfTddCells = (byte)frame.Data.ToUInt32BigEndian(cursor,5);
                            IeTddCellInformationField huInfoField = new IeTddCellInformationField();
                            huInfoField.Decode(frame, cursor, context , NumberOfTddCells ,TddIndic0 );
                            this.CellInfo = huInfoField;
                        }
                    }
        }
    }
