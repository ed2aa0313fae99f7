using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Text;

namespace NORRIRA.Decoder.Messages.L3
{
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeMultipleTbfDownlinkAssignment_NonDistributionPart
    {
        public IeFrequencyParameters OptionalfreqParam { get; internal set; }

        public IePowerControlParameters OptionalPowerControlParam { get; internal set; }

        public IeStartingFrameNumberDescription OptionalTbfStartTime { get; internal set; }

        public TagEGPRS OptionalEGPRS { get; internal set; }

        [Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagEGPRS
        {
            public IeEgprsWindowSize OptionalegprsWindowSize { get; internal set; }

            public byte LINK_QUALITY_MEASUREMENT_MODE { get; internal set; }

            public  void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, Framework.DecoderContext context)
            {
                if (NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1)
                {
                    IeEgprsWindowSize Temp_OptionalegprsWindowSize = new IeEgprsWindowSize();
                    Temp_OptionalegprsWindowSize.Decode(frame, cursor, context);
                    OptionalegprsWindowSize = Temp_OptionalegprsWindowSize;
                }
                LINK_QUALITY_MEASUREMENT_MODE = (byte)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
            }
        }

        public TagBEP2 OptionalBEP2 { get; internal set; }

        [Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagBEP2
        {
            public byte BEP_PERIOD2 { get; internal set; }

            public  void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, Framework.DecoderContext context)
            {
                BEP_PERIOD2 = (byte)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
            }
        }

        public TagXTA OptionalXTA { get; internal set; }

        [Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagXTA
        {
            public byte PacketExtendedTimingAdvance { get; internal set; }

            public  void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, Framework.DecoderContext context)
            {
                PacketExtendedTimingAdvance = (byte)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
            }
        }

        public TagUL_TS OptionalUL_TS { get; internal set; }

        [Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagUL_TS
        {
            public byte uplinkControlTimeslot { get; internal set; }

            public  void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, Framework.DecoderContext context)
            {
                uplinkControlTimeslot = (byte)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
            }
        }

        ReadOnlyCollection<MultipleDownlinkTbfAssignmentArrayElement> m_multipleDownlinkTbfAssignmentArray;
        public ReadOnlyCollection<MultipleDownlinkTbfAssignmentArrayElement> MultipleDownlinkTbfAssignmentArray
        {
            get
            {
                if (this.m_multipleDownlinkTbfAssignmentArray == null)
                {
                    this.m_multipleDownlinkTbfAssignmentArray = new ReadOnlyCollection<MultipleDownlinkTbfAssignmentArrayElement>(new List<MultipleDownlinkTbfAssignmentArrayElement>());
                }
                return this.m_multipleDownlinkTbfAssignmentArray;
            }
            internal set
            {
                this.m_multipleDownlinkTbfAssignmentArray = value;
            }
        }
        [Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class MultipleDownlinkTbfAssignmentArrayElement
        {
            ReadOnlyCollection<IeDownlinkTbfAssignmentStruct> m_downlinkTbfAssignmentArray;
            public ReadOnlyCollection<IeDownlinkTbfAssignmentStruct> DownlinkTbfAssignmentArray
            {
                get
                {
                    if (this.m_downlinkTbfAssignmentArray == null)
                    {
                        this.m_downlinkTbfAssignmentArray = new ReadOnlyCollection<IeDownlinkTbfAssignmentStruct>(new List<IeDownlinkTbfAssignmentStruct>());
                    }
                    return this.m_downlinkTbfAssignmentArray;
                }
                internal set
                {
                    this.m_downlinkTbfAssignmentArray = value;
                }
            }
            public byte TIMESLOT_ALLOCATION { get; internal set; }

            public  void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, Framework.DecoderContext context)
            {
                TIMESLOT_ALLOCATION = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                List<IeDownlinkTbfAssignmentStruct> localdownlinkTbfAssignmentArray = new List<IeDownlinkTbfAssignmentStruct>(10);
                for (int i = 0; i<10 && NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1; ++i)
                {
                    IeDownlinkTbfAssignmentStruct TempdownlinkTbfAssignmentArray = new IeDownlinkTbfAssignmentStruct();
                    TempdownlinkTbfAssignmentArray.Decode(frame, cursor, context);
                    localdownlinkTbfAssignmentArray.Add(TempdownlinkTbfAssignmentArray);
                }
                DownlinkTbfAssignmentArray = new ReadOnlyCollection<IeDownlinkTbfAssignmentStruct>(localdownlinkTbfAssignmentArray);
            }
        }

        public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, Framework.DecoderContext context)
        {
            if (NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1)
            {
                IeFrequencyParameters Temp_OptionalfreqParam = new IeFrequencyParameters();
                Temp_OptionalfreqParam.Decode(frame, cursor, context);
                OptionalfreqParam = Temp_OptionalfreqParam;
            }
            if (NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1)
            {
                IePowerControlParameters Temp_OptionalPowerControlParam = new IePowerControlParameters();
                Temp_OptionalPowerControlParam.Decode(frame, cursor, context);
                OptionalPowerControlParam = Temp_OptionalPowerControlParam;
            }
            if (NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1)
            {
                IeStartingFrameNumberDescription Temp_OptionalTbfStartTime = new IeStartingFrameNumberDescription();
                Temp_OptionalTbfStartTime.Decode(frame, cursor, context);
                OptionalTbfStartTime = Temp_OptionalTbfStartTime;
            }
            if (NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1)
            {
                TagEGPRS Temp_OptionalEGPRS = new TagEGPRS();
                Temp_OptionalEGPRS.Decode(frame, cursor, context);
                OptionalEGPRS = Temp_OptionalEGPRS;
            }
            if (NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1)
            {
                TagBEP2 Temp_OptionalBEP2 = new TagBEP2();
                Temp_OptionalBEP2.Decode(frame, cursor, context);
                OptionalBEP2 = Temp_OptionalBEP2;
            }
            if (NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1)
            {
                TagXTA Temp_OptionalXTA = new TagXTA();
                Temp_OptionalXTA.Decode(frame, cursor, context);
                OptionalXTA = Temp_OptionalXTA;
            }
            if (NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1)
            {
                TagUL_TS Temp_OptionalUL_TS = new TagUL_TS();
                Temp_OptionalUL_TS.Decode(frame, cursor, context);
                OptionalUL_TS = Temp_OptionalUL_TS;
            }
            List<MultipleDownlinkTbfAssignmentArrayElement> localmultipleDownlinkTbfAssignmentArray = new List<MultipleDownlinkTbfAssignmentArrayElement>(10);
            for (int i = 0; i<10 && NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1; ++i)
            {
                MultipleDownlinkTbfAssignmentArrayElement TempmultipleDownlinkTbfAssignmentArray = new MultipleDownlinkTbfAssignmentArrayElement();
                TempmultipleDownlinkTbfAssignmentArray.Decode(frame, cursor, context);
                localmultipleDownlinkTbfAssignmentArray.Add(TempmultipleDownlinkTbfAssignmentArray);
            }
            MultipleDownlinkTbfAssignmentArray = new ReadOnlyCollection<MultipleDownlinkTbfAssignmentArrayElement>(localmultipleDownlinkTbfAssignmentArray);
        }
    }
}
