namespace NORRIRA.Decoder.Messages.BraneNia
{
    using System;
    using System.CodeDom.Compiler;
    using NORRIRA.DataModel;

    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeFormat2A
    {
        public IeResourceBlockAssignmentFormat2 ResourceBlockAssignment { get; internal set; }

        public byte TPCCommandForPUCCH { get; internal set; }           // Length 2 bits

        public byte? OptionalDownlinkAssignmentIndex { get; internal set; }         // length 2 bits

        public byte? OptionalHARQProcessNumberFDD { get; internal set; }

        public byte? OptionalHARQProcessNumberTDD { get; internal set; }        // Length 4 bits

        public byte TransportBlockToCodewordSwapFlag { get; internal set; }

        public byte ModulationAndCodingScheme1 { get; internal set; }           // Length 5 bits

        public byte NewDataIndicator1 { get; internal set; }        // Length 1 bit

        public byte RedundancyVersion1 { get; internal set; }

        public byte ModulationAndCodingScheme2 { get; internal set; }           // Length 5 bits

        public byte NewDataIndicator2 { get; internal set; }            // Length 1 bit

        public byte RedundancyVersion2 { get; internal set; }

        public byte? OptionalPrecodingInformation4Antennas { get; internal set; }

        public void Decode(DataFrame frame, Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
        {
            IeResourceBlockAssignmentFormat2 resource = new IeResourceBlockAssignmentFormat2();
            resource.Decode(frame, cursor, context);
            this.ResourceBlockAssignment = resource;

            // Length 2 bits
            this.TPCCommandForPUCCH = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);

            if (context.GetHistoricalValueOrDefault(NORRIRA.Decoder.Framework.DecoderHistoricalValueType.PdcchInformation_SystemType, -1) != 1)
            {
                this.OptionalDownlinkAssignmentIndex = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
            }

            if (context.GetHistoricalValueOrDefault(NORRIRA.Decoder.Framework.DecoderHistoricalValueType.PdcchInformation_SystemType, -1) == 1)
            {
                this.OptionalHARQProcessNumberFDD = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
            }
            else
            {
                this.OptionalHARQProcessNumberTDD = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
            }

            this.TransportBlockToCodewordSwapFlag = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            this.ModulationAndCodingScheme1 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 5);

            this.NewDataIndicator1 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            this.RedundancyVersion1 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
            this.ModulationAndCodingScheme2 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 5);
            this.NewDataIndicator2 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            this.RedundancyVersion2 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
            if (context.GetHistoricalValueOrDefault(NORRIRA.Decoder.Framework.DecoderHistoricalValueType.PdcchInformation_PdschInformation, -1) == 4)
            {
                this.OptionalPrecodingInformation4Antennas = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
            }
        }
    }
}
