namespace NORRIRA.Equipment.Frames.Garterio.Response
{
    using System;
    using System.IO;
    using NORRIRA.Equipment.Frames.Garterio.Enums;
    using NORRIRA.Equipment.Frames.Garterio.Items;
    using NORRIRA.IdentityRepository;

    /// <summary>
    /// A SignalScanDataResponseFrame is a GarterioApiResponseFrame. It contains a LTE signal scan data from TICS.
    /// </summary>
    [System.Serializable]
    public class SignalScanDataResponseFrame : GarterioApiResponseFrame
    {
        /// <summary>
        /// A frame of this kind at the default version; its fields are set by the sender or read by Deserialize.
        /// </summary>
        public SignalScanDataResponseFrame()
            : base(MessageIdentity.GarterioSignalScanDataResponse, DefaultVersion)
        {
        }

        #region Member variables
        /// <summary>
        /// System Information Block(SIB) messages.
        /// </summary>
        private Int32 _sibMessages;
        /// <summary>
        /// Primary Synchronization Signal(PSS) measurement flag, indicates whether synchronized.
        /// </summary>
        private Boolean _bPSSMeasurement;
        /// <summary>
        /// Secondary Synchronization Signal(SSS) measurement flag, indicates the location in the frame.
        /// </summary>
        private Boolean _bSSSMeasurement;
        /// <summary>
        /// Primary reference signal(RS) flag, indicates whether contains primary RS.
        /// </summary>
        private Boolean _bRS0Measurement;
        /// <summary>
        /// Secondary reference signal(RS) flag, indicates whether contains secondary RS.
        /// </summary>
        private Boolean _bRS1Measurement;
        /// <summary>
        /// Time Slot measurement flag, indicate whether time slot calculation is correct.
        /// </summary>
        private Boolean _bTimeslotMeasurement;
        /// <summary>
        /// Broadcast Channel(BCH) measurement flag, indicates the success of BCH.
        /// </summary>
        private Boolean _bBCHMeasurement;
        /// <summary>
        /// Co Channel Detect measurement flag, indicates weather two co-channel signals with the same frequency exist
        /// </summary>
        private Boolean _bCoChannelDetectionMeasurement;
        /// <summary>
        /// Resource Block(RB) measurement flag, indicate whether a resource block detected for measurement.
        /// </summary>
        private Boolean _bRBMeasurement;
        /// <summary>
        /// Multi Path measurement flag, indicate the success of two/three/four path detection
        /// </summary>
        private Boolean _bMultiPathMeasurement;
        /// <summary>
        /// LTE frame structure type,indicates the types of duplex mode.
        /// </summary>
        private LteFrameStructureType _frameStructureType;
        /// <summary>
        /// Four Antenna measurement flag, indicate whether the measurement contains four antennas.
        /// </summary>
        private Boolean _bFourAntennaMeasurement;
        /// <summary>
        /// Measure Bandwidth, indicates the bandwidth for measurement.
        /// </summary>
        private LteScanMeasureBandwidth _measureBandwidth;
        /// <summary>
        /// The scan response data, indicates all scan response data list with different frequencies.
        /// </summary>
        private LteScanResponseDataList _scanResponseDataList;
        #endregion

        #region Properties
        /// <summary>
        /// Gets the nb of SIB messages.
        /// </summary>
        /// <value>The SIB messages count.</value>
        public Int32 SIBMessages
        {
            get
            {
                return _sibMessages;
            }

            // The value is stored before the assert runs, so an out-of-range count read from the
            // stream is still kept. Debug.Assert exists only in DEBUG builds and never rejects the
            // value.
            internal set
            {
                _sibMessages = value;

                // Assert that SIB messages is between 0 and 10.
                System.Diagnostics.Debug.Assert(value >= 0 && value <= 10);
            }
        }

        /// <summary>
        /// Gets a value indicating whether PSS is used during measurements.
        /// </summary>
        /// <value><c>true</c> if used; otherwise, <c>false</c>.</value>
        public Boolean PSSMeasurement
        {
            get
            {
                return _bPSSMeasurement;
            }

            internal set
            {
                _bPSSMeasurement = value;
            }
        }

        /// <summary>
        /// Gets a value indicating whether SSS is used during measurements.
        /// </summary>
        /// <value><c>true</c> if used; otherwise, <c>false</c>.</value>
        public Boolean SSSMeasurement
        {
            get
            {
                return _bSSSMeasurement;
            }

            internal set
            {
                _bSSSMeasurement = value;
            }
        }

        /// <summary>
        /// Gets a value indicating whether RS0 is used during measurements.
        /// </summary>
        /// <value><c>true</c> if used; otherwise, <c>false</c>.</value>
        public Boolean RS0Measurement
        {
            get
            {
                return _bRS0Measurement;
            }

            internal set
            {
                _bRS0Measurement = value;
            }
        }

        /// <summary>
        /// Gets a value indicating whether RS1 is used during measurements.
        /// </summary>
        /// <value><c>true</c> if used; otherwise, <c>false</c>.</value>
        public Boolean RS1Measurement
        {
            get
            {
                return _bRS1Measurement;
            }

            internal set
            {
                _bRS1Measurement = value;
            }
        }

        /// <summary>
        /// Gets a value indicating whether TimeSlot is synchronized.
        /// </summary>
        /// <value><c>true</c> if if synchronized; otherwise, <c>false</c>.</value>
        public Boolean TimeslotMeasurement
        {
            get
            {
                return _bTimeslotMeasurement;
            }

            internal set
            {
                _bTimeslotMeasurement = value;
            }
        }

        /// <summary>
        /// Gets a value indicating whether BCH is used during measurements.
        /// </summary>
        /// <value><c>true</c> if used; otherwise, <c>false</c>.</value>
        public Boolean BCHMeasurement
        {
            get
            {
                return _bBCHMeasurement;
            }

            internal set
            {
                _bBCHMeasurement = value;
            }
        }

        /// <summary>
        /// Gets a value indicating whether Co Channel Detection is used during measurements.
        /// </summary>
        /// <value><c>true</c> if used; otherwise, <c>false</c>.</value>
        public Boolean CoChannelDetectionMeasurement
        {
            get
            {
                return _bCoChannelDetectionMeasurement;
            }

            internal set
            {
                _bCoChannelDetectionMeasurement = value;
            }
        }

        /// <summary>
        /// Gets a value indicating whether RB is used during measurements.
        /// </summary>
        /// <value><c>true</c> if used; otherwise, <c>false</c>.</value>
        public Boolean RBMeasurement
        {
            get
            {
                return _bRBMeasurement;
            }

            internal set
            {
                _bRBMeasurement = value;
            }
        }

        /// <summary>
        /// Gets a value indicating whether Multi Path is used during measurements.
        /// </summary>
        /// <value><c>true</c> if used; otherwise, <c>false</c>.</value>
        public Boolean MultiPathMeasurement
        {
            get
            {
                return _bMultiPathMeasurement;
            }

            internal set
            {
                _bMultiPathMeasurement = value;
            }
        }

        /// <summary>
        /// Gets the type of the LTE frame structure.
        /// </summary>
        /// <value>The type of the LTE frame structure.</value>
        public LteFrameStructureType FrameStructureType
        {
            get
            {
                return _frameStructureType;
            }

            internal set
            {
                _frameStructureType = value;
            }
        }

        /// <summary>
        /// Gets a value indicating whether Four Antenna is used during measurements.
        /// </summary>
        /// <value><c>true</c> if used; otherwise, <c>false</c>.</value>
        public Boolean FourAntennaMeasurement
        {
            get
            {
                return _bFourAntennaMeasurement;
            }

            internal set
            {
                _bFourAntennaMeasurement = value;
            }
        }

        /// <summary>
        /// Gets the measure bandwidth(MHz).
        /// </summary>
        /// <value>The measure bandwidth.</value>
        public LteScanMeasureBandwidth MeasureBandwidth
        {
            get
            {
                return _measureBandwidth;
            }

            internal set
            {
                _measureBandwidth = value;
            }
        }

        /// <summary>
        /// Gets the scan response data list.
        /// </summary>
        /// <value>The scan response data list.</value>
        public LteScanResponseDataList ScanResponseDataList
        {
            get
            {
                return _scanResponseDataList;
            }

            internal set
            {
                _scanResponseDataList = value;
            }
        } 

        /// <summary>
        /// Gets the default frame version and content version.
        /// </summary>
        /// <value>The default version.</value>
        internal static new Version DefaultVersion
        {
            get
            {
                // This hides the base class's static DefaultVersion with new. Because it is
                // static, the type named at the call picks it, not the runtime type of a frame.
                return SerializeVersion.Version_1_0;
            }
        } 

        #endregion

        #region Methods
        /// <summary>
        /// Deserialize the Frame from a Binary Stream.
        /// </summary>
        /// <param name="input">Binary Stream that contains a serialized Frame.</param>
        /// <param name="serializedVersion">Version of the serialized Frame.</param>
        protected override void Deserialize(Stream input, Version serializedVersion)
        {
            // The base class's fields come first in the stream, so they are read before this
            // frame's fields. Serialize writes them in the same order.
            base.Deserialize(input, serializedVersion);
            // Left undisposed, because disposing a BinaryReader also closes input, which the
            // caller passed in.
            BinaryReader BinReader = new BinaryReader(input);
            // A stream older than 1.0 carries none of these fields. They then keep their defaults:
            // zero, false and null.
            if (serializedVersion >= SerializeVersion.Version_1_0)
            {
                // Each read must match the type and position of its write in Serialize. A stream
                // that ends early throws EndOfStreamException, with the fields read so far already
                // set.
                this.SIBMessages = BinReader.ReadInt32();
                // Each flag takes one byte, and any nonzero byte reads as true.
                this.PSSMeasurement = BinReader.ReadBoolean();
                this.SSSMeasurement = BinReader.ReadBoolean();
                this.RS0Measurement = BinReader.ReadBoolean();
                this.RS1Measurement = BinReader.ReadBoolean();
                this.TimeslotMeasurement = BinReader.ReadBoolean();
                this.BCHMeasurement = BinReader.ReadBoolean();
                this.CoChannelDetectionMeasurement = BinReader.ReadBoolean();
                this.RBMeasurement = BinReader.ReadBoolean();
                this.MultiPathMeasurement = BinReader.ReadBoolean();
                // The Int32 is cast with no range check, so a value that matches no enum member is
                // kept as it is.
                this.FrameStructureType = (LteFrameStructureType)BinReader.ReadInt32();
                this.FourAntennaMeasurement = BinReader.ReadBoolean();
                this.MeasureBandwidth = (LteScanMeasureBandwidth)BinReader.ReadInt32();
                // Read last, matching the write at the end of Serialize.
                this.ScanResponseDataList = LteScanResponseDataList.Deserialize(BinReader);
            }
        }

        /// <summary>
        /// Serialize the Frame into a Binary Stream.
        /// </summary>
        /// <param name="output">Binary Stream that will receive the serialized Frame.</param>
        protected override void Serialize(Stream output)
        {
            // The base fields are written first, in the order Deserialize reads them.
            base.Serialize(output);
            // Left undisposed, because disposing a BinaryWriter also closes output.
            BinaryWriter BinWriter = new BinaryWriter(output);

            // Field order, widths and types must stay in step with Deserialize and SerializeSize.
            // BinaryWriter writes each Int32 as 4 little-endian bytes.
            BinWriter.Write(this.SIBMessages);
            BinWriter.Write(this.PSSMeasurement);
            BinWriter.Write(this.SSSMeasurement);
            BinWriter.Write(this.RS0Measurement);
            BinWriter.Write(this.RS1Measurement);
            BinWriter.Write(this.TimeslotMeasurement);
            BinWriter.Write(this.BCHMeasurement);
            BinWriter.Write(this.CoChannelDetectionMeasurement);
            BinWriter.Write(this.RBMeasurement);
            BinWriter.Write(this.MultiPathMeasurement);
            // Enums go out as Int32, so the width matches the 4 bytes that Deserialize reads and
            // SerializeSize counts.
            BinWriter.Write((int)this.FrameStructureType);
            BinWriter.Write(this.FourAntennaMeasurement);
            BinWriter.Write((int)this.MeasureBandwidth);
            // ScanResponseDataList must be set here; a null list throws NullReferenceException.
            this.ScanResponseDataList.Serialize(BinWriter);
        }

        /// <summary>
        /// Gets the serialized frame size.
        /// </summary>
        /// <value>The size of the serialize.</value>
        protected override int SerializeSize
        {
            get
            {
                // The fixed part is 4 (SIB count) + 9 × 1 (flags) + 4 (frame structure) + 1 (four
                // antenna) + 4 (bandwidth) = 22 bytes, plus the base and the list. sizeof(Boolean)
                // is 1, matching the single byte BinaryWriter writes per bool. A field added to
                // Serialize needs the same term here.
                return base.SerializeSize
                    + sizeof(Int32)
                    + sizeof(Boolean)
                    + sizeof(Boolean)
                    + sizeof(Boolean)
                    + sizeof(Boolean)
                    + sizeof(Boolean)
                    + sizeof(Boolean)
                    + sizeof(Boolean)
                    + sizeof(Boolean)
                    + sizeof(Boolean)
                    + sizeof(Int32)
                    + sizeof(Boolean)
                    + sizeof(Int32)
                    + this.ScanResponseDataList.SerializeSize();
            }
        }

        #endregion
    }

    /// <summary>
    /// A SpectrumScanResponseFrame is a GarterioApiResponseFrame. It contains a LTE spectrum scan data from TICS.
    /// </summary>
    [System.Serializable]
    public class SpectrumScanResponseFrame : GarterioApiResponseFrame
    {
        /// <summary>
        /// A frame of this kind at the default version; its fields are set by the sender or read by Deserialize.
        /// </summary>
        public SpectrumScanResponseFrame()
            : base(MessageIdentity.GarterioSpectrumScanDataResponse, DefaultVersion)
        {
        }

        #region Member variables
        /// <summary>
        /// List of frequency, including MIN, MAX, AVE, STD.
        /// </summary>
        private SpectrumScanDataBlockList _spectrumScanDataBlocks;
        #endregion

        #region Properties
        /// <summary>
        /// Gets the spectrum scan data blocks.
        /// </summary>
        /// <value>The spectrum scan data blocks.</value>
        public SpectrumScanDataBlockList SpectrumScanDataBlocks
        {
            get
            {
                return _spectrumScanDataBlocks;
            }

            internal set
            {
                _spectrumScanDataBlocks = value;
            }
        } 

        /// <summary>
        /// Gets the default frame version and content version.
        /// </summary>
        /// <value>The default version.</value>
        internal static new Version DefaultVersion
        {
            get
            {
                return SerializeVersion.Version_1_0;
            }
        } 

        #endregion

        #region Methods
        /// <summary>
        /// Deserialize the Frame from a Binary Stream.
        /// </summary>
        /// <param name="input">Binary Stream that contains a serialized Frame.</param>
        /// <param name="serializedVersion">Version of the serialized Frame.</param>
        protected override void Deserialize(Stream input, Version serializedVersion)
        {
            // The base fields come before the block list in the stream.
            base.Deserialize(input, serializedVersion);
            BinaryReader BinReader = new BinaryReader(input);
            // Below 1.0 nothing is read, and SpectrumScanDataBlocks stays null.
            if (serializedVersion >= SerializeVersion.Version_1_0)
            {
                this.SpectrumScanDataBlocks = SpectrumScanDataBlockList.Deserialize(BinReader);
            }
        }

        /// <summary>
        /// Serialize the Frame into a Binary Stream.
        /// </summary>
        /// <param name="output">Binary Stream that will receive the serialized Frame.</param>
        protected override void Serialize(Stream output)
        {
            base.Serialize(output);
            BinaryWriter BinWriter = new BinaryWriter(output);

            // The block list is the whole payload after the base and must be set here; a null list
            // throws NullReferenceException.
            this.SpectrumScanDataBlocks.Serialize(BinWriter);
        }

        /// <summary>
        /// Gets the serialized frame size.
        /// </summary>
        /// <value>The size of the serialize.</value>
        protected override int SerializeSize
        {
            get 
            {
                // The base size plus whatever the list reports. It must agree with the bytes the
                // list's Serialize writes.
                return base.SerializeSize
                    + this.SpectrumScanDataBlocks.SerializeSize();
            }
        }

        #endregion
    }
}
