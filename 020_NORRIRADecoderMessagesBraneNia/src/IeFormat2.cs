using System;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
namespace NORRIRA.Decoder.Messages.BraneNia
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Serializable]
    public class IeFormat2
    {
        private IeResourceBlockAssignmentFormat2 m_resourceBlockAssignment;

        private byte m_tPCCommandForPUCCH;

        private byte? m_optionalDownlinkAssignmentIndex;

        private byte? m_optionalHARQProcessNumberFDD;

        private byte? m_optionalHARQProcessNumberTDD;

        private byte m_transportBlockToCodewordSwapFlag;

        private byte m_modulationAndCodingScheme1;

        private byte m_newDataIndicator1;

        private byte m_redundancyVersion1;

        private byte m_modulationAndCodingScheme2;

        private byte m_newDataIndicator2;

        private byte m_redundancyVersion2;

        private byte? m_optionalPrecodingInformation2Antennas;

        private byte? m_optionalPrecodingInformation4Antennas;

        public IeResourceBlockAssignmentFormat2 ResourceBlockAssignment
        {
            get
            {
                return m_resourceBlockAssignment;
            }
            internal set
            {
                m_resourceBlockAssignment = value;
            }
        }

        /// <summary>
        /// Gets or sets the type2 tpc command for pucc H.
        /// </summary>
        /// <value>The type2 tpc command for pucc H.</value>
        public byte TPCCommandForPUCCH
        {
            get
            {
                return m_tPCCommandForPUCCH;
            }
            internal set
            {
                m_tPCCommandForPUCCH = value;
            }
        }

        public byte? OptionalDownlinkAssignmentIndex
        {
            get
            {
                return m_optionalDownlinkAssignmentIndex;
            }
            internal set
            {
                m_optionalDownlinkAssignmentIndex = value;
            }
        }

        public byte? OptionalHARQProcessNumberFDD
        {
            get
            {
                return m_optionalHARQProcessNumberFDD;
            }
            internal set
            {
                m_optionalHARQProcessNumberFDD = value;
            }
        }

        /// <summary>
        /// Gets or sets the optional HARQ process number TDD.
        /// </summary>
        /// <value>The optional HARQ process number TDD.</value>
        public byte? OptionalHARQProcessNumberTDD
        {
            get
            {
                return m_optionalHARQProcessNumberTDD;
            }
            internal set
            {
                m_optionalHARQProcessNumberTDD = value;
            }
        }

        public byte TransportBlockToCodewordSwapFlag
        {
            get
            {
                return m_transportBlockToCodewordSwapFlag;
            }
            internal set
            {
                m_transportBlockToCodewordSwapFlag = value;
            }
        }

        public byte ModulationAndCodingScheme1
        {
            get
            {
                return m_modulationAndCodingScheme1;
            }
            internal set
            {
                m_modulationAndCodingScheme1 = value;
            }
        }

        public byte NewDataIndicator1
        {
            get
            {
                return m_newDataIndicator1;
            }
            internal set
            {
                m_newDataIndicator1 = value;
            }
        }

        public byte RedundancyVersion1
        {
            get
            {
                return m_redundancyVersion1;
            }
            internal set
            {
                m_redundancyVersion1 = value;
            }
        }

        public byte ModulationAndCodingScheme2
        {
            get
            {
                return m_modulationAndCodingScheme2;
            }
            internal set
            {
                m_modulationAndCodingScheme2 = value;
            }
        }

        public byte NewDataIndicator2
        {
            get
            {
                return m_newDataIndicator2;
            }
            internal set
            {
                m_newDataIndicator2 = value;
            }
        }

        public byte RedundancyVersion2
        {
            get
            {
                return m_redundancyVersion2;
            }
            internal set
            {
                m_redundancyVersion2 = value;
            }
        }

        public byte? OptionalPrecodingInformation2Antennas
        {
            get
            {
                return m_optionalPrecodingInformation2Antennas;
            }
            internal set
            {
                m_optionalPrecodingInformation2Antennas = value;
            }
        }

        public byte? OptionalPrecodingInformation4Antennas
        {
            get
            {
                return m_optionalPrecodingInformation4Antennas;
            }
            internal set
            {
                m_optionalPrecodingInformation4Antennas = value;
            }
        }

        /// <summary>
        /// Decodes the specified frame.
        /// </summary>
        /// <param name="frame">The frame.</param>
        /// <param name="cursor">The cursor.</param>
        /// <param name="context">The context.</param>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            IeResourceBlockAssignmentFormat2 ieResourceBlockAssignmentFormat =
                new IeResourceBlockAssignmentFormat2();
            ieResourceBlockAssignmentFormat.Decode(frame, cursor, context);
            ResourceBlockAssignment = ieResourceBlockAssignmentFormat;
            TPCCommandForPUCCH =
                (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
            if (context.GetHistoricalValueOrDefault(
                    DecoderHistoricalValueType.type2FDDorTDDIndicator, -1) ==
                1)
            {
                OptionalDownlinkAssignmentIndex =
                    (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
            }
            if (context.GetHistoricalValueOrDefault(
                    DecoderHistoricalValueType.type2FDDorTDDIndicator, -1) !=
                1)
            {
                OptionalHARQProcessNumberFDD =
                    (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
            }
            else if (context.GetHistoricalValueOrDefault(
                         DecoderHistoricalValueType.type2FDDorTDDIndicator, -1) ==
                     1)
            {
                OptionalHARQProcessNumberTDD =
                    (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
            }
            TransportBlockToCodewordSwapFlag =
                (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            ModulationAndCodingScheme1 =
                (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 5);
            NewDataIndicator1 =
                (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            RedundancyVersion1 =
                (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
            ModulationAndCodingScheme2 =
                (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 5);
            NewDataIndicator2 =
                (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            RedundancyVersion2 =
                (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
            if (context.GetHistoricalValueOrDefault(
                    DecoderHistoricalValueType.type2_2AntennaPorts_tmSpecific,
                    -1) == 2)
            {
                OptionalPrecodingInformation2Antennas =
                    (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
            }
            else if (context.GetHistoricalValueOrDefault(
                         DecoderHistoricalValueType.type2_2AntennaPorts_tmSpecific,
                         -1) == 4)
            {
                OptionalPrecodingInformation4Antennas =
                    (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 6);
            }
        }
    }
}
