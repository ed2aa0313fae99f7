namespace NORRIRA.Decoder.Messages.L3
{
    using System;
    using System.Collections.Generic;
    using System.CodeDom.Compiler;
    using System.Collections.ObjectModel;
    using System.Text;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Messages.SharedUtility;

[Serializable()]
[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
public  partial class IePacketCsReleaseIndication_EGPRS
{
    public byte messageEscape { get; internal set; }
    public IeFrequencyParameters OptionalfrequencyParameters { get; internal set; } // OPTIONAL
    public IePacketExtendedTimingAdvance OptionalpacketExtendedTimingAdvance { get; internal set; } // OPTIONAL
    public TagBEP OptionalBEP { get; internal set; } // OPTIONAL
    public TagDL_TBF OptionalDL_TBF { get; internal set; } // OPTIONAL
    public TagUL_TBF OptionalUL_TBF { get; internal set; } // OPTIONAL

    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
    {
        this.messageEscape = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
        var presenceBits_OptionalfrequencyParameters = DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
        if (presenceBits_OptionalfrequencyParameters == 0x1)
        {
            IeFrequencyParameters tempfrequencyParameters = new IeFrequencyParameters();
            tempfrequencyParameters.Decode(frame, cursor, context);
            this.OptionalfrequencyParameters = tempfrequencyParameters;
        }
        var presenceBits_OptionalpacketExtendedTimingAdvance = DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
        if (presenceBits_OptionalpacketExtendedTimingAdvance == 0x1)
        {
            IePacketExtendedTimingAdvance temppacketExtendedTimingAdvance = new IePacketExtendedTimingAdvance();
            temppacketExtendedTimingAdvance.Decode(frame, cursor, context);
            this.OptionalpacketExtendedTimingAdvance = temppacketExtendedTimingAdvance;
        }
        var presenceBits_OptionalBEP = DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
        if (presenceBits_OptionalBEP == 0x1)
        {
            TagBEP tempBEP = new TagBEP();
            tempBEP.Decode(frame, cursor, context);
            this.OptionalBEP = tempBEP;
        }
        var presenceBits_OptionalDL_TBF = DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
        if (presenceBits_OptionalDL_TBF == 0x1)
        {
            TagDL_TBF tempDL_TBF = new TagDL_TBF();
            tempDL_TBF.Decode(frame, cursor, context);
            this.OptionalDL_TBF = tempDL_TBF;
        }
        var presenceBits_OptionalUL_TBF = DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
        if (presenceBits_OptionalUL_TBF == 0x1)
        {
            TagUL_TBF tempUL_TBF = new TagUL_TBF();
            tempUL_TBF.Decode(frame, cursor, context);
            this.OptionalUL_TBF = tempUL_TBF;
        }
    }

    [Serializable()]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public  class TagBEP
    {
        public byte BEP_PERIOD2 { get; internal set; }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            this.BEP_PERIOD2 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
        }
    }

    [Serializable()]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public  class TagDL_TBF
    {
        public IeEgprsWindowSize OptionaldownlinkEgprsWindowSize { get; internal set; } // OPTIONAL
        public byte LINK_QUALITY_MEASUREMENT_MODE { get; internal set; }
        private ReadOnlyCollection<IeMultipleDownlinkAssignmentStruct_11_2_37> m_multipleDownlinkAssignmentList;
        public ReadOnlyCollection<IeMultipleDownlinkAssignmentStruct_11_2_37> MultipleDownlinkAssignmentList
        {
            get
            {
                if (m_multipleDownlinkAssignmentList == null)
                {
                    m_multipleDownlinkAssignmentList = new ReadOnlyCollection<IeMultipleDownlinkAssignmentStruct_11_2_37>(new List<IeMultipleDownlinkAssignmentStruct_11_2_37>());
                }
                return m_multipleDownlinkAssignmentList;
            }
            internal set
            {
                m_multipleDownlinkAssignmentList = value;
            }
        }
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            var presenceBits_OptionaldownlinkEgprsWindowSize = DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            if (presenceBits_OptionaldownlinkEgprsWindowSize == 0x1)
            {
                IeEgprsWindowSize tempdownlinkEgprsWindowSize = new IeEgprsWindowSize();
                tempdownlinkEgprsWindowSize.Decode(frame, cursor, context);
                this.OptionaldownlinkEgprsWindowSize = tempdownlinkEgprsWindowSize;
            }
            this.LINK_QUALITY_MEASUREMENT_MODE = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
            var tempMultipleDownlinkAssignmentList = new List<IeMultipleDownlinkAssignmentStruct_11_2_37>(64);
            for (var i = 0; i < 64; i += 1)
            {
                if (DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) != 1) break;
                var itemMultipleDownlinkAssignmentList = new IeMultipleDownlinkAssignmentStruct_11_2_37();
                itemMultipleDownlinkAssignmentList.Decode(frame, cursor, context);
                tempMultipleDownlinkAssignmentList.Add(itemMultipleDownlinkAssignmentList);
            }
            this.MultipleDownlinkAssignmentList = new ReadOnlyCollection<IeMultipleDownlinkAssignmentStruct_11_2_37>(tempMultipleDownlinkAssignmentList);
        }
    }

    [Serializable()]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public  class TagUL_TBF
    {
        public IeEGPRSChannelCodingCommand OptionalegprsChannelCodingCommand { get; internal set; } // OPTIONAL
        public IeResegment resegment { get; internal set; }
        public IeEgprsWindowSize OptionaluplinkEgprsWindowSize { get; internal set; } // OPTIONAL
        public IeMultipleUplinkAssignmentStruct_11_2_37 multipleUplinkAssignmentStruct { get; internal set; }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            var presenceBits_OptionalegprsChannelCodingCommand = DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            if (presenceBits_OptionalegprsChannelCodingCommand == 0x1)
            {
                IeEGPRSChannelCodingCommand tempegprsChannelCodingCommand = new IeEGPRSChannelCodingCommand();
                tempegprsChannelCodingCommand.Decode(frame, cursor, context);
                this.OptionalegprsChannelCodingCommand = tempegprsChannelCodingCommand;
            }
            IeResegment tempresegment = new IeResegment();
            tempresegment.Decode(frame, cursor, context);
            this.resegment = tempresegment;
            var presenceBits_OptionaluplinkEgprsWindowSize = DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            if (presenceBits_OptionaluplinkEgprsWindowSize == 0x1)
            {
                IeEgprsWindowSize tempuplinkEgprsWindowSize = new IeEgprsWindowSize();
                tempuplinkEgprsWindowSize.Decode(frame, cursor, context);
                this.OptionaluplinkEgprsWindowSize = tempuplinkEgprsWindowSize;
            }
            IeMultipleUplinkAssignmentStruct_11_2_37 tempmultipleUplinkAssignmentStruct = new IeMultipleUplinkAssignmentStruct_11_2_37();
            tempmultipleUplinkAssignmentStruct.Decode(frame, cursor, context);
            this.multipleUplinkAssignmentStruct = tempmultipleUplinkAssignmentStruct;
        }
    }
}
}
