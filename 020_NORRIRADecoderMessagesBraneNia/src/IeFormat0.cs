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
    public class IeFormat0

    {


        private byte hoppingFlag;
        public byte HoppingFlag
        {
            get
            {
                return this.hoppingFlag;
            }
            internal set
            {
                this.hoppingFlag = value;
            }
        }
        private IeResourceBlockAssignmentFormat0 resourceBlockAssignmentValue;
        public IeResourceBlockAssignmentFormat0 resourceBlockAssignment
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
        private byte modulationAndCodingSchemeAndRedundancyVersion;
        public byte ModulationAndCodingSchemeAndRedundancyVersion
        {
            get
            {
                return this.modulationAndCodingSchemeAndRedundancyVersion;
            }
            internal set
            {
                this.modulationAndCodingSchemeAndRedundancyVersion = value;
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
        private byte tpcCommandForScheduledPUSCH;
        public byte TPCcommandForScheduledPUSCH
        {
            get
            {
                return this.tpcCommandForScheduledPUSCH;
            }
            internal set
            {
                this.tpcCommandForScheduledPUSCH = value;
            }
        }
        private byte cyclicShiftForDM_RS;
        public byte CyclicShiftForDM_RS
        {
            get
            {
                return this.cyclicShiftForDM_RS;
            }
            internal set
            {
                this.cyclicShiftForDM_RS = value;
            }
        }
        private byte? optionalUL_Index;
        public byte? OptionalUL_Index
        {
            get
            {
                return this.optionalUL_Index;
            }
            internal set
            {
                this.optionalUL_Index = value;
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
        private byte cqi_Request;
        public byte CQI_Request
        {
            get
            {
                return this.cqi_Request;
            }
            internal set
            {
                this.cqi_Request = value;
            }
        }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            HoppingFlag = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            IeResourceBlockAssignmentFormat0 ieResourceBlockAssignmentFormat = new IeResourceBlockAssignmentFormat0();
            ieResourceBlockAssignmentFormat.Decode(frame, cursor, context, HoppingFlag);
            resourceBlockAssignment = ieResourceBlockAssignmentFormat;
            ModulationAndCodingSchemeAndRedundancyVersion = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 5);
            NewDataIndicator = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            TPCcommandForScheduledPUSCH = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
            CyclicShiftForDM_RS = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
            if (context.GetHistoricalValueOrDefault(DecoderHistoricalValueType.DuplexMethod, -1) != 1)
            {
                OptionalUL_Index = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
            }
            if (context.GetHistoricalValueOrDefault(DecoderHistoricalValueType.DuplexMethod, -1) != 1)
            {
                OptionalDownlinkAssignmentIndex = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
            }
            CQI_Request = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
        }
    }

}
