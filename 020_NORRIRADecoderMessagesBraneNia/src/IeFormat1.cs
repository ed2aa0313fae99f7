using System;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Decoder.Messages.L3;


using System.Xml.Serialization;

namespace NORRIRA.Decoder.Messages.BraneNia
{
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeFormat1

    {


        private byte? optionalResourceAllocationHeader;
        public byte? OptionalResourceAllocationHeader
        {
            get
            {
                return this.optionalResourceAllocationHeader;
            }
            internal set
            {
                this.optionalResourceAllocationHeader = value;
            }
        }
        private byte? optionalRBGSubset;
        public byte? OptionalRBGSubset
        {
            get
            {
                return this.optionalRBGSubset;
            }
            internal set
            {
                this.optionalRBGSubset = value;
            }
        }
        private byte? optionalResourceAllocationSpanShift;
        public byte? OptionalResourceAllocationSpanShift
        {
            get
            {
                return this.optionalResourceAllocationSpanShift;
            }
            internal set
            {
                this.optionalResourceAllocationSpanShift = value;
            }
        }
        private uint resourceBlockAssignmentValue;
        public uint resourceBlockAssignment
        {
            get
            {
                return this.resourceBlockAssignmentValue;
            }
            internal set
            {
                this.resourceBlockAssignmentValue = value;
            }
        }
        private byte modulationAndCodingScheme;
        public byte ModulationAndCodingScheme
        {
            get
            {
                return this.modulationAndCodingScheme;
            }
            internal set
            {
                this.modulationAndCodingScheme = value;
            }
        }
        private byte harqProcessNumber;
        public byte HARQProcessNumber
        {
            get
            {
                return this.harqProcessNumber;
            }
            internal set
            {
                this.harqProcessNumber = value;
            }
        }
        private byte newDataIndicator;
        public byte NewDataIndicator
        {
            get
            {
                return this.newDataIndicator;
            }
            internal set
            {
                this.newDataIndicator = value;
            }
        }
        private byte redundancyVersion;
        public byte RedundancyVersion
        {
            get
            {
                return this.redundancyVersion;
            }
            internal set
            {
                this.redundancyVersion = value;
            }
        }
        private byte tpcCommandForPUCCH;
        public byte TPCCommandForPUCCH
        {
            get
            {
                return this.tpcCommandForPUCCH;
            }
            internal set
            {
                this.tpcCommandForPUCCH = value;
            }
        }
        private byte? optionalDownlinkAssignmentIndex;
        public byte? OptionalDownlinkAssignmentIndex
        {
            get
            {
                return this.optionalDownlinkAssignmentIndex;
            }
            internal set
            {
                this.optionalDownlinkAssignmentIndex = value;
            }
        }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {

            if (TagAndValueHelper.getN_RB(context, DecoderHistoricalValueType.DownlinkBandwidth) > 10)
            {
                OptionalResourceAllocationHeader = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            }
            if (OptionalResourceAllocationHeader == null || OptionalResourceAllocationHeader == 0)
            {
                int num = TagAndValueHelper.GetFormat1Type0(context, DecoderHistoricalValueType.DownlinkBandwidth);
                resourceBlockAssignment = DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, num);
            }

            else
            {
                int nRBGSubsetSize = TagAndValueHelper.GetRBGSubsetSize(context);
                OptionalRBGSubset = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, nRBGSubsetSize);

                OptionalResourceAllocationSpanShift = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);


                int num2 = TagAndValueHelper.GetFormat1Type0(context, DecoderHistoricalValueType.DownlinkBandwidth);



                num2 = num2 - nRBGSubsetSize - 1;
                resourceBlockAssignment = DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, num2);
            }
            ModulationAndCodingScheme = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 5);
            int num3 = context.GetHistoricalValueOrDefault(DecoderHistoricalValueType.DuplexMethod, -1);
            if (num3 == -1)
            {
                throw new InvalidOperationException("decoder: tdd cannot be null");
            }
            else if (num3 == 1)
            {
                HARQProcessNumber = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
            }
            else
            {
                HARQProcessNumber = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
            }
            NewDataIndicator = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            RedundancyVersion = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
            TPCCommandForPUCCH = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
            if (context.GetHistoricalValueOrDefault(DecoderHistoricalValueType.DuplexMethod, -1) != 1)
            {
                OptionalDownlinkAssignmentIndex = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
            }
        }
    }

}
