using System;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.Qualcomm
{
    /// <summary>
    /// The class describes the IE "ServingCellMeasurementResults_SubPacket" in the Qualcomm catalog document
    /// </summary>
    [Serializable()]
    [GeneratedCode(@"EMPSL", "2.0 (C#.NET)")]
    public class IeServingCellMeasurementResultsSubpacket
    {
        private UInt16? earfcn;
        private UInt32? earfcn32bits;
        private IeServingCellMeasurementResultsSubpacketVersion1 version1;
        private IeServingCellMeasurementResultsSubpacketVersion3 version3;
        private IeServingCellMeasurementResultsSubpacketVersion4 version4;
        private IeServingCellMeasurementResultsSubpacketVersion5 version5;
        private IeServingCellMeasurementResultsSubpacketVersion6 version6;
        private IeServingCellMeasurementResultsSubpacketVersion7 version7;
        private IeServingCellMeasurementResultsSubpacketVersion16 version16;
        private IeDummyIE unknownVersion;

        /// <summary>
        /// Mandatory only if version == 1||2
        /// </summary>
        public UInt16? OptionalEarfcn
        {
            get
            {
                return this.earfcn;
            }
            
            internal set
            {
                this.earfcn = value;
            }
        }

        /// <summary>
        /// Mandatory only if version == 7
        /// </summary>
        public UInt32? OptionalEarfcn32bits
        {
            get
            {
                return this.earfcn32bits;
            }
            
            internal set
            {
                this.earfcn32bits = value;
            }
        }

        /// <summary>
        /// Mandatory only if version == 1
        /// </summary>
        public IeServingCellMeasurementResultsSubpacketVersion1 OptionalVersion1
        {
            get
            {
                return this.version1;
            }
            
            internal set
            {
                this.version1 = value;
            }
        }

        /// <summary>
        /// Mandatory only if version == 3
        /// </summary>
        public IeServingCellMeasurementResultsSubpacketVersion3 OptionalVersion3
        {
            get
            {
                return this.version3;
            }
            
            internal set
            {
                this.version3 = value;
            }
        }

        /// <summary>
        /// Mandatory only if version == 4
        /// </summary>
        public IeServingCellMeasurementResultsSubpacketVersion4 OptionalVersion4
        {
            get
            {
                return this.version4;
            }
            
            internal set
            {
                this.version4 = value;
            }
        }

        /// <summary>
        /// Mandatory only if version == 5
        /// </summary>
        public IeServingCellMeasurementResultsSubpacketVersion5 OptionalVersion5
        {
            get
            {
                return this.version5;
            }
            
            internal set
            {
                this.version5 = value;
            }
        }

        /// <summary>
        /// Mandatory only if version == 6
        /// </summary>
        public IeServingCellMeasurementResultsSubpacketVersion6 OptionalVersion6
        {
            get
            {
                return this.version6;
            }
            
            internal set
            {
                this.version6 = value;
            }
        }

        /// <summary>
        /// Mandatory only if version == 7
        /// </summary>
        public IeServingCellMeasurementResultsSubpacketVersion7 OptionalVersion7
        {
            get
            {
                return this.version7;
            }
            
            internal set
            {
                this.version7 = value;
            }
        }

        /// <summary>
        /// Mandatory only if version == 16
        /// </summary>
        public IeServingCellMeasurementResultsSubpacketVersion16 OptionalVersion16
        {
            get
            {
                return this.version16;
            }
            
            internal set
            {
                this.version16 = value;
            }
        }

        /// <summary>
        /// Mandatory only if version != the specified ones
        /// </summary>
        public IeDummyIE OptionalUnknownVersion
        {
            get
            {
                return this.unknownVersion;
            }
            
            internal set
            {
                this.unknownVersion = value;
            }
        }

        /// <summary>
        /// Decodes the IE
        /// </summary>
        /// <param name="frame">The Data Frame containing data</param>
        /// <param name="cursor">The Cursor describing the position in the Data Frame to extract information from</param>
        /// <param name="context">The context describing which Key Information Elements to collect</param>
        /// <param name="SubpacketVersion">The QCDM version of the subpacket </param>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context, byte SubpacketVersion)
        {
            if (SubpacketVersion == 7)
            {
                this.OptionalEarfcn32bits = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
                if (this.OptionalEarfcn32bits > 262143)
                {
                    context.AddRangeFaultWarning("EARFCN out of range!", this.OptionalEarfcn32bits, "0-65535", cursor.BitPosition - 32, cursor.BitPosition - 1);
                }
            }
            else
            {
                this.OptionalEarfcn = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            }

            if (SubpacketVersion <= 2)
            {
                IeServingCellMeasurementResultsSubpacketVersion1 ieServingCellMeasurementResultsSubpacketVersion1 = new IeServingCellMeasurementResultsSubpacketVersion1();
                ieServingCellMeasurementResultsSubpacketVersion1.Decode(frame, cursor, context, SubpacketVersion);
                this.OptionalVersion1 = ieServingCellMeasurementResultsSubpacketVersion1;
            }
            else if (SubpacketVersion == 3)
            {
                IeServingCellMeasurementResultsSubpacketVersion3 ieServingCellMeasurementResultsSubpacketVersion3 = new IeServingCellMeasurementResultsSubpacketVersion3();
                ieServingCellMeasurementResultsSubpacketVersion3.Decode(frame, cursor, context, SubpacketVersion);
                this.OptionalVersion3 = ieServingCellMeasurementResultsSubpacketVersion3;
            }
            else if (SubpacketVersion == 4)
            {
                IeServingCellMeasurementResultsSubpacketVersion4 ieServingCellMeasurementResultsSubpacketVersion4 = new IeServingCellMeasurementResultsSubpacketVersion4();
                ieServingCellMeasurementResultsSubpacketVersion4.Decode(frame, cursor, context, SubpacketVersion);
                this.OptionalVersion4 = ieServingCellMeasurementResultsSubpacketVersion4;
            }
            else if (SubpacketVersion == 5)
            {
                IeServingCellMeasurementResultsSubpacketVersion5 ieServingCellMeasurementResultsSubpacketVersion5 = new IeServingCellMeasurementResultsSubpacketVersion5();
                ieServingCellMeasurementResultsSubpacketVersion5.Decode(frame, cursor, context, SubpacketVersion);
                this.OptionalVersion5 = ieServingCellMeasurementResultsSubpacketVersion5;
            }
            else if (SubpacketVersion == 6)
            {
                IeServingCellMeasurementResultsSubpacketVersion6 ieServingCellMeasurementResultsSubpacketVersion6 = new IeServingCellMeasurementResultsSubpacketVersion6();
                ieServingCellMeasurementResultsSubpacketVersion6.Decode(frame, cursor, context, SubpacketVersion);
                this.OptionalVersion6 = ieServingCellMeasurementResultsSubpacketVersion6;
            }
            else if (SubpacketVersion == 7)
            {
                IeServingCellMeasurementResultsSubpacketVersion7 ieServingCellMeasurementResultsSubpacketVersion7 = new IeServingCellMeasurementResultsSubpacketVersion7();
                ieServingCellMeasurementResultsSubpacketVersion7.Decode(frame, cursor, context, SubpacketVersion);
                this.OptionalVersion7 = ieServingCellMeasurementResultsSubpacketVersion7;
            }
            else if (SubpacketVersion == 16)
            {
                IeServingCellMeasurementResultsSubpacketVersion16 ieServingCellMeasurementResultsSubpacketVersion16 = new IeServingCellMeasurementResultsSubpacketVersion16();
                ieServingCellMeasurementResultsSubpacketVersion16.Decode(frame, cursor, context, SubpacketVersion);
                this.OptionalVersion16 = ieServingCellMeasurementResultsSubpacketVersion16;
            }
            else
            {
                IeDummyIE ieDummyIe = new IeDummyIE();
                ieDummyIe.Decode(frame, cursor, context);
                this.OptionalUnknownVersion = ieDummyIe;
            }
        }
    }
}
