namespace NORRIRA.Equipment.Frames.RohdeSchwarz.Gsm {
    using System;
    using System.IO;

    using NORRIRA.Business;
    using NORRIRA.DataModel;
    using NORRIRA.Equipment.Frames.RohdeSchwarz.Shared;

    /// <summary>
    /// Represents SCH Info for a Rohde & Schwarz Gsm Scanner.
    /// </summary>
    public class SchInfoResult: SerializableItem {
        /// <summary>
        /// Indicates that a property of type int is not valid.
        /// </summary>
        public const int InvalidIndicator = -1;

        /// <summary>
        /// Current serialization version for this type.
        /// </summary>
        private static Version currentVersion = SerializeVersion.Version_1_0;
        
        /// <summary>
        /// Backing field for TimeOfSlotInSeconds property.
        /// </summary>
        private double m_TimeOfSlotInSeconds;

        /// <summary>
        /// Backing field for ChannelNumber property.
        /// </summary>
        private short m_ChannelNumber;

        /// <summary>
        /// Backing field for IndicatorOfSchInfo property.
        /// </summary>
        private int m_IndicatorOfSchInfo;

        /// <summary>
        /// Backing field for IndicatorOfFirstSchInfo property.
        /// </summary>
        private int m_IndicatorOfFirstSchInfo;

        /// <summary>
        /// Backing field for RawBsic property.
        /// </summary>
        private short m_RawBsic;

        /// <summary>
        /// Backing field for FrameNumber property.
        /// </summary>
        private int m_FrameNumber;

        /// <summary>
        /// Backing field for IndicatorOfCellIdent property.
        /// </summary>
        private int m_IndicatorOfCellIdent;

        /// <summary>
        /// Initializes a new instance of the SchInfoResult.
        /// </summary>
        public SchInfoResult() {
        }

        /// <summary>
        /// Gets the time of the slot in seconds when the SCH info has been evaluated.
        /// </summary>
        public double TimeOfSlotInSeconds
        {
            get 
            {
                return this.m_TimeOfSlotInSeconds;
            } 
            
            internal set 
            {
                this.m_TimeOfSlotInSeconds = value;
            }
        }

        /// <summary>
        /// Gets the Gsm channel number (ARFCN) for the BCCH in question.
        /// </summary>
        public short ChannelNumber
        {
            get 
            {
                return this.m_ChannelNumber;
            } 
            
            internal set 
            {
                this.m_ChannelNumber = value;
            }
        }

        /// <summary>
        /// Gets the indicator that the SCH info evaluation is valid.
        /// If the SCH info evaluation fails the BCCH data stored to the table is maintained, and this indicator is zero.
        /// If the indicator is 1, all the followings fields will be set to the new proper values.
        /// </summary>
        public int IndicatorOfSchInfo
        {
            get 
            {
                return this.m_IndicatorOfSchInfo;
            } 
            
            internal set 
            {
                this.m_IndicatorOfSchInfo = value;
            }
        }

        /// <summary>
        /// Gets the indicator for the first SCH info since switching to Gsm mode.
        /// This is an indication that the GAP value is set to 2 frames.
        /// Since no prior BCCH information is available, no BCCH related data is stored when this indictor is one.
        /// </summary>
        public int IndicatorOfFirstSchInfo
        {
            get 
            {
                return this.m_IndicatorOfFirstSchInfo;
            } 
            
            internal set 
            {
                this.m_IndicatorOfFirstSchInfo = value;
            }
        }

        /// <summary>
        /// Gets the Raw value of the base station identity code.
        /// </summary>
        public short RawBsic
        {
            get 
            {
                return this.m_RawBsic;
            }
            
            internal set 
            {
                this.m_RawBsic = value;
            }
        }

        /// <summary>
        /// Gets the base station identity code.
        /// </summary>
        public GsmBsic Bsic
        {
            get 
            {
                if (RawBsic > 255) {
                    return GsmBsic.InvalidValue;
                }

                return new GsmBsic((byte)RawBsic);
            }
        }

        /// <summary>
        /// Gets the TDMA frame number within the hyper frame that has been set in the SCH info frame.
        /// Valid range: main_tdma_res & hyper_tdma_res - 1.
        /// To calculate the number the hyper frame (an increment of 1 signifies clock cycle 
        /// of 3 hyperframes cycles + 3 main frame cycles + 3 TDMA frame cycles) 
        /// </summary>
        public int FrameNumber
        {
            get
            {
                return this.m_FrameNumber;
            }

            internal set
            {
                this.m_FrameNumber = value;
            }
        }

        /// <summary>
        /// Gets the indicator for cell ident.
        /// This may not change after the first evaluation.
        /// </summary>
        public int IndicatorOfCellIdent
        {
            get
            {
                return this.m_IndicatorOfCellIdent;
            }

            internal set
            {
                this.m_IndicatorOfCellIdent = value;
            }
        }

        /// <summary>
        /// Deserializes a SchInfoResult instance from a BinaryReader.
        /// </summary>
        /// <param name="reader">The instance of BinaryReader to read from.</param>
        /// <returns>An instance of SchInfoResult read from the stream.</returns>
        internal static SchInfoResult Deserialize(BinaryReader reader) {
            byte major = reader.ReadByte();
            byte minor = reader.ReadByte();
            Version myVersion = new Version(major, minor);

            SchInfoResult item = new SchInfoResult();

            // Version 1.0 serialization.
            if (myVersion >= SerializeVersion.Version_1_0)
            {
                item.TimeOfSlotInSeconds = reader.ReadDouble();
                item.ChannelNumber = reader.ReadInt16();
                item.IndicatorOfSchInfo = reader.ReadInt32();
                item.IndicatorOfFirstSchInfo = reader.ReadInt32(); 
                item.RawBsic = reader.ReadInt16();
                item.FrameNumber = reader.ReadInt32();
                item.IndicatorOfCellIdent = reader.ReadInt32();
            }

            return item;
        }

        /// <summary>
        /// Serializes a SchInfoResult instance using a BinaryWriter.
        /// </summary>
        /// <param name="writer">The instance of BinaryWriter used to write data to the object stream.</param>
        internal override void Serialize(BinaryWriter writer) {
            writer.Write((byte)currentVersion.Major);
            writer.Write((byte)currentVersion.Minor);
            writer.Write(this.TimeOfSlotInSeconds);
            writer.Write(this.ChannelNumber);
            writer.Write(this.IndicatorOfSchInfo);
            writer.Write(this.IndicatorOfFirstSchInfo);
            writer.Write(this.RawBsic);
            writer.Write(this.FrameNumber);
            writer.Write(this.IndicatorOfCellIdent);
        }

        /// <summary>
        /// Gets the serialized size of this instance.
        /// </summary>
        /// <returns>The size of this instance when serialized.</returns>
        internal override int SerializeSize() {
            return
                2 +  // version
                sizeof(double) +
                sizeof(short) + 
                sizeof(int) +
                sizeof(int) +
                sizeof(short) +
                sizeof(int) +  
                sizeof(int);
        }
    }
}
