/*
 * Defines two binary-serializable items: one holds the settings of a scan request and one holds a
 * channel's pilot measurements. Each item writes a two-byte major/minor version header and then
 * its fields in a fixed order. Its static Deserialize reads the same order back, and reads the
 * fields only when the header is at least version 1.0. SerializeSize reports the byte count that
 * Serialize produces, so the two methods must change together. Every property has an internal
 * setter, so code outside the assembly can only read the values after construction.
 */
namespace NORRIRA.Equipment.Frames.PCTEL.Items {
    /// <summary>
    /// Settings of one scan request: device and scan ids, scan type, protocol and band codes, run
    /// mode, and sampling settings. Every field has a fixed width in the stream, so SerializeSize
    /// is a constant.
    /// </summary>
    [System.Serializable]
    [System.CLSCompliant(false)]
    public class CommonRequestProperties : NORRIRA.Equipment.Frames.LANSARO.Items.SerializableItem {
        /// <summary>
        /// Holds the version written as the header; both constructors set it to 1.0.
        /// </summary>
        private System.Version m_currentVersion;
        private int m_deviceId;
        private int m_scanId;
        private NORRIRA.Equipment.Frames.PCTEL.Enums.ScanType m_scanType;
        private ushort m_protocolCode;
        private ushort m_bandCode;
        private NORRIRA.Equipment.Frames.PCTEL.Enums.RunScanMode m_runScanMode;
        private NORRIRA.Equipment.Frames.PCTEL.Enums.ScanSamplingModes m_scanSamplingModes;
        private NORRIRA.Equipment.Frames.PCTEL.Enums.ScanSamplingTriggerType m_scanSamplingTriggerType;
        private uint m_scanSamplingTriggerValue;
        /// <summary>
        /// Chains to the full constructor with ids of -1, zero codes, a zero trigger value, and
        /// RssiChannel, Auto, MinimalReporting and Counts as the enum settings.
        /// </summary>
        public CommonRequestProperties() : this(-1,-1,NORRIRA.Equipment.Frames.PCTEL.Enums.ScanType.RssiChannel,((ushort)(0)),((ushort)(0)),NORRIRA.Equipment.Frames.PCTEL.Enums.RunScanMode.Auto,NORRIRA.Equipment.Frames.PCTEL.Enums.ScanSamplingModes.MinimalReporting,NORRIRA.Equipment.Frames.PCTEL.Enums.ScanSamplingTriggerType.Counts,0) {
        }
        /// <summary>
        /// Sets the header version to 1.0 and assigns every field through the internal setters,
        /// with no range or validity checks.
        /// </summary>
        public CommonRequestProperties(int deviceId, int scanId, NORRIRA.Equipment.Frames.PCTEL.Enums.ScanType scanType, ushort protocolCode, ushort bandCode, NORRIRA.Equipment.Frames.PCTEL.Enums.RunScanMode runScanMode, NORRIRA.Equipment.Frames.PCTEL.Enums.ScanSamplingModes scanSamplingModes, NORRIRA.Equipment.Frames.PCTEL.Enums.ScanSamplingTriggerType scanSamplingTriggerType, uint scanSamplingTriggerValue) {
            this.m_currentVersion = NORRIRA.Equipment.Frames.PCTEL.Enums.SerializeVersion.Version_1_0;
            this.DeviceId = deviceId;
            this.ScanId = scanId;
            this.ScanType = scanType;
            this.ProtocolCode = protocolCode;
            this.BandCode = bandCode;
            this.RunScanMode = runScanMode;
            this.ScanSamplingModes = scanSamplingModes;
            this.ScanSamplingTriggerType = scanSamplingTriggerType;
            this.ScanSamplingTriggerValue = scanSamplingTriggerValue;
        }
        public int DeviceId {
            get {
                return this.m_deviceId;
            }
            internal set {
                this.m_deviceId = value;
            }
        }
        public int ScanId {
            get {
                return this.m_scanId;
            }
            internal set {
                this.m_scanId = value;
            }
        }
        public NORRIRA.Equipment.Frames.PCTEL.Enums.ScanType ScanType {
            get {
                return this.m_scanType;
            }
            internal set {
                this.m_scanType = value;
            }
        }
        public ushort ProtocolCode {
            get {
                return this.m_protocolCode;
            }
            internal set {
                this.m_protocolCode = value;
            }
        }
        public ushort BandCode {
            get {
                return this.m_bandCode;
            }
            internal set {
                this.m_bandCode = value;
            }
        }
        public NORRIRA.Equipment.Frames.PCTEL.Enums.RunScanMode RunScanMode {
            get {
                return this.m_runScanMode;
            }
            internal set {
                this.m_runScanMode = value;
            }
        }
        public NORRIRA.Equipment.Frames.PCTEL.Enums.ScanSamplingModes ScanSamplingModes {
            get {
                return this.m_scanSamplingModes;
            }
            internal set {
                this.m_scanSamplingModes = value;
            }
        }
        public NORRIRA.Equipment.Frames.PCTEL.Enums.ScanSamplingTriggerType ScanSamplingTriggerType {
            get {
                return this.m_scanSamplingTriggerType;
            }
            internal set {
                this.m_scanSamplingTriggerType = value;
            }
        }
        public uint ScanSamplingTriggerValue {
            get {
                return this.m_scanSamplingTriggerValue;
            }
            internal set {
                this.m_scanSamplingTriggerValue = value;
            }
        }
        internal static NORRIRA.Equipment.Frames.PCTEL.Items.CommonRequestProperties Deserialize(System.IO.BinaryReader reader) {
            // The first two bytes are the major and minor version, one byte each, so a header can
            // express at most 255.255.
            int majorVersion = ((int)(reader.ReadByte()));
            int minorVersion = ((int)(reader.ReadByte()));
            System.Version version = new System.Version(majorVersion, minorVersion);
            // These values are returned unchanged when the header is below 1.0 and no fields are
            // read. Here scanType is CodeDomain and scanSamplingModes is None, which differ from
            // the parameterless constructor.
            int deviceId = -1;
            int scanId = -1;
            NORRIRA.Equipment.Frames.PCTEL.Enums.ScanType scanType = NORRIRA.Equipment.Frames.PCTEL.Enums.ScanType.CodeDomain;
            ushort protocolCode = ((ushort)(0));
            ushort bandCode = ((ushort)(0));
            NORRIRA.Equipment.Frames.PCTEL.Enums.RunScanMode runScanMode = NORRIRA.Equipment.Frames.PCTEL.Enums.RunScanMode.Auto;
            NORRIRA.Equipment.Frames.PCTEL.Enums.ScanSamplingModes scanSamplingModes = NORRIRA.Equipment.Frames.PCTEL.Enums.ScanSamplingModes.None;
            NORRIRA.Equipment.Frames.PCTEL.Enums.ScanSamplingTriggerType scanSamplingTriggerType = NORRIRA.Equipment.Frames.PCTEL.Enums.ScanSamplingTriggerType.Counts;
            uint scanSamplingTriggerValue = 0;
            // Reads the fields in exactly the order Serialize writes them; BinaryReader and
            // BinaryWriter both use little-endian order, so the integers round-trip.
            if ((version >= NORRIRA.Equipment.Frames.PCTEL.Enums.SerializeVersion.Version_1_0)) {
                deviceId = reader.ReadInt32();
                scanId = reader.ReadInt32();
                // The scan type takes one byte in the stream and is widened to int before the enum
                // cast; nothing checks that the value is a defined member.
                scanType = ((NORRIRA.Equipment.Frames.PCTEL.Enums.ScanType)(((int)(reader.ReadByte()))));
                protocolCode = reader.ReadUInt16();
                bandCode = reader.ReadUInt16();
                // The remaining enums take four bytes each; sampling modes is read unsigned to
                // match the uint cast in Serialize.
                runScanMode = ((NORRIRA.Equipment.Frames.PCTEL.Enums.RunScanMode)(reader.ReadInt32()));
                scanSamplingModes = ((NORRIRA.Equipment.Frames.PCTEL.Enums.ScanSamplingModes)(reader.ReadUInt32()));
                scanSamplingTriggerType = ((NORRIRA.Equipment.Frames.PCTEL.Enums.ScanSamplingTriggerType)(reader.ReadInt32()));
                scanSamplingTriggerValue = reader.ReadUInt32();
            }
            NORRIRA.Equipment.Frames.PCTEL.Items.CommonRequestProperties result = new NORRIRA.Equipment.Frames.PCTEL.Items.CommonRequestProperties(deviceId, scanId, scanType, protocolCode, bandCode, runScanMode, scanSamplingModes, scanSamplingTriggerType, scanSamplingTriggerValue);
            // Replaces the constructor's 1.0 with the version read from the stream, so a later
            // Serialize writes the same header back.
            result.m_currentVersion = version;
            return result;
        }
        internal override void Serialize(System.IO.BinaryWriter writer) {
            // Major and minor are narrowed to single bytes, so a component above 255 would lose
            // its high bits.
            writer.Write(((byte)(this.m_currentVersion.Major)));
            writer.Write(((byte)(this.m_currentVersion.Minor)));
            // All fields are written whatever the header version says, in the order Deserialize
            // expects.
            writer.Write(this.DeviceId);
            writer.Write(this.ScanId);
            // Only the low byte of the scan type is kept, matching the single byte Deserialize
            // reads.
            writer.Write(((byte)(this.ScanType)));
            writer.Write(this.ProtocolCode);
            writer.Write(this.BandCode);
            writer.Write(((int)(this.RunScanMode)));
            writer.Write(((uint)(this.ScanSamplingModes)));
            writer.Write(((int)(this.ScanSamplingTriggerType)));
            writer.Write(this.ScanSamplingTriggerValue);
        }
        internal override int SerializeSize() {
            // 2 version bytes + 4 + 4 for the ids + 1 for the scan type + 2 + 2 for the codes + 4
            // × 4 for run mode, sampling modes, trigger type and trigger value = 31. Adding or
            // widening a field requires updating this value.
            return 31;
        }
    }
    /// <summary>
    /// Pilot measurements for one channel: channel info, a status word, an Io sample, per-timeslot
    /// values and a list of data blocks. Its encoded size depends on the two lists and on the
    /// nested items' own sizes.
    /// </summary>
    [System.Serializable]
    [System.CLSCompliant(false)]
    public class ChannelPilotBlock : NORRIRA.Equipment.Frames.LANSARO.Items.SerializableItem {
        /// <summary>
        /// Set to 1.0 by the constructor and never replaced by Deserialize, so a re-serialized
        /// block always carries a 1.0 header whatever version it was read with.
        /// </summary>
        private System.Version currentVersion;
        private NORRIRA.Equipment.Frames.LANSARO.Items.ChannelInfo m_channel;
        private uint m_status;
        private NORRIRA.Equipment.Frames.LANSARO.Items.FloatSampledValue m_io;
        private System.Collections.ObjectModel.ReadOnlyCollection<float> m_timeslotData;
        private System.Collections.ObjectModel.ReadOnlyCollection<NORRIRA.Equipment.Frames.LANSARO.Items.TopNPilotDataBlock> m_dataBlocks;
        /// <summary>
        /// Stores the arguments without checks; a null data block list makes NumberOfDataBlocks
        /// throw.
        /// </summary>
        public ChannelPilotBlock(NORRIRA.Equipment.Frames.LANSARO.Items.ChannelInfo channel, uint status, NORRIRA.Equipment.Frames.LANSARO.Items.FloatSampledValue io, System.Collections.ObjectModel.ReadOnlyCollection<float> timeslotData, System.Collections.ObjectModel.ReadOnlyCollection<NORRIRA.Equipment.Frames.LANSARO.Items.TopNPilotDataBlock> dataBlocks) {
            this.currentVersion = NORRIRA.Equipment.Frames.PCTEL.Enums.SerializeVersion.Version_1_0;
            this.Channel = channel;
            this.Status = status;
            this.Io = io;
            this.TimeslotData = timeslotData;
            this.DataBlocks = dataBlocks;
        }
        public NORRIRA.Equipment.Frames.LANSARO.Items.ChannelInfo Channel {
            get {
                return this.m_channel;
            }
            internal set {
                this.m_channel = value;
            }
        }
        public uint Status {
            get {
                return this.m_status;
            }
            internal set {
                this.m_status = value;
            }
        }
        public NORRIRA.Equipment.Frames.LANSARO.Items.FloatSampledValue Io {
            get {
                return this.m_io;
            }
            internal set {
                this.m_io = value;
            }
        }
        public System.Collections.ObjectModel.ReadOnlyCollection<float> TimeslotData {
            get {
                return this.m_timeslotData;
            }
            internal set {
                this.m_timeslotData = value;
            }
        }
        /// <summary>
        /// Computed from DataBlocks rather than stored. The count is cast to ushort, so 65536
        /// blocks would report 0.
        /// </summary>
        public ushort NumberOfDataBlocks {
            get {
                return ((ushort)(this.DataBlocks.Count));
            }
        }
        public System.Collections.ObjectModel.ReadOnlyCollection<NORRIRA.Equipment.Frames.LANSARO.Items.TopNPilotDataBlock> DataBlocks {
            get {
                return this.m_dataBlocks;
            }
            internal set {
                this.m_dataBlocks = value;
            }
        }
        internal static NORRIRA.Equipment.Frames.PCTEL.Items.ChannelPilotBlock Deserialize(System.IO.BinaryReader reader) {
            int majorVersion = ((int)(reader.ReadByte()));
            int minorVersion = ((int)(reader.ReadByte()));
            System.Version version = new System.Version(majorVersion, minorVersion);
            // The defaults are empty objects and empty lists, which are returned as they are when
            // the header is below 1.0.
            NORRIRA.Equipment.Frames.LANSARO.Items.ChannelInfo channel = new NORRIRA.Equipment.Frames.LANSARO.Items.ChannelInfo();
            uint status = 0;
            NORRIRA.Equipment.Frames.LANSARO.Items.FloatSampledValue io = new NORRIRA.Equipment.Frames.LANSARO.Items.FloatSampledValue();
            System.Collections.ObjectModel.ReadOnlyCollection<float> timeslotData = new System.Collections.Generic.List<float>().AsReadOnly();
            System.Collections.ObjectModel.ReadOnlyCollection<NORRIRA.Equipment.Frames.LANSARO.Items.TopNPilotDataBlock> dataBlocks = new System.Collections.Generic.List<NORRIRA.Equipment.Frames.LANSARO.Items.TopNPilotDataBlock>().AsReadOnly();
            if ((version >= NORRIRA.Equipment.Frames.PCTEL.Enums.SerializeVersion.Version_1_0)) {
                // Each nested item reads its own bytes through its own Deserialize, in the same
                // order Serialize writes them.
                channel = NORRIRA.Equipment.Frames.LANSARO.Items.ChannelInfo.Deserialize(reader);
                status = reader.ReadUInt32();
                io = NORRIRA.Equipment.Frames.LANSARO.Items.FloatSampledValue.Deserialize(reader);
                // Timeslot values travel as 8-byte doubles and are narrowed back to float here;
                // the shared helper handles how the list itself is framed.
                timeslotData = NORRIRA.DataModel.ObjectFrameSerializationHelper.DeserializeList(reader, delegate (System.IO.BinaryReader binaryReader) {
                    return ((float)(binaryReader.ReadDouble()));
                }).AsReadOnly();
                // The helper calls TopNPilotDataBlock.Deserialize for each element, which advances
                // the same reader.
                dataBlocks = NORRIRA.DataModel.ObjectFrameSerializationHelper.DeserializeList(reader, NORRIRA.Equipment.Frames.LANSARO.Items.TopNPilotDataBlock.Deserialize).AsReadOnly();
            }
            return new NORRIRA.Equipment.Frames.PCTEL.Items.ChannelPilotBlock(channel, status, io, timeslotData, dataBlocks);
        }
        internal override void Serialize(System.IO.BinaryWriter writer) {
            writer.Write(((byte)(this.currentVersion.Major)));
            writer.Write(((byte)(this.currentVersion.Minor)));
            // Channel and Io write their own layouts into the same stream, so their bytes sit
            // inline: channel, then status, then Io.
            this.Channel.Serialize(writer);
            writer.Write(this.Status);
            this.Io.Serialize(writer);
            // Each float is widened to double, giving 8 bytes per timeslot value, as SerializeSize
            // assumes.
            NORRIRA.DataModel.ObjectFrameSerializationHelper.Serialize(writer, this.TimeslotData, delegate (System.IO.BinaryWriter binaryWriter, float item) {
                writer.Write(((double)(item)));
            });
            // Each data block writes itself through its own Serialize, matching the per-element
            // Deserialize on the read side.
            NORRIRA.DataModel.ObjectFrameSerializationHelper.Serialize(writer, this.DataBlocks, delegate (System.IO.BinaryWriter binaryWriter, NORRIRA.Equipment.Frames.LANSARO.Items.TopNPilotDataBlock item) {
                item.Serialize(binaryWriter);
            });
        }
        internal override int SerializeSize() {
            // Adds 2 bytes for the header, the channel's size, 4 for the status, the Io size, and
            // the helper's size for each list. For example, with 3 timeslot values the per-item
            // delegate contributes 3 × 8 = 24 bytes, plus whatever the helper adds for the list
            // itself.
            return (((((2 + this.Channel.SerializeSize()) + 4) + this.Io.SerializeSize()) + NORRIRA.DataModel.ObjectFrameSerializationHelper.SerializeSize(this.TimeslotData, delegate (float item) {
                return 8;
            })) + NORRIRA.DataModel.ObjectFrameSerializationHelper.SerializeSize(this.DataBlocks, delegate (NORRIRA.Equipment.Frames.LANSARO.Items.TopNPilotDataBlock item) {
                return item.SerializeSize();
            }));
        }
    }
}
