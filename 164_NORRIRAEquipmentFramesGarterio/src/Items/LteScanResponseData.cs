/*
 * Bundles one LTE scan result for a carrier: the frequency and cell identifier plus eleven nested
 * measurement parts. These cover synchronization signals, reference signals, TDD and FDD
 * timeslots, Layer 3 messages, control, shared and broadcast channels, broadcast data and
 * resource-block data. Serialize writes a two-byte version header and the two integers, then asks
 * each part to serialize itself in a fixed order. Deserialize reads the header and the parts back
 * in exactly that order, so reordering either method breaks every stored record. SerializeSize
 * adds the 10 fixed bytes to each part's own size, and the version taken from a stream is written
 * back on the next Serialize.
 */
using System;
using System.IO;

namespace NORRIRA.Equipment.Frames.Garterio.Items
{
    /// <summary>
    /// LTE scanner response data.
    /// </summary>
    [Serializable]
    public class LteScanResponseData : SerializableItem
    {
        #region Constructors

        /// <summary>
        /// Initializes a new instance of the LteScanResponseData class.
        /// </summary>
        /// <param name="frequency">Carrier frequency.</param>
        /// <param name="cellId">Cell Id.</param>
        /// <param name="primarySynchronizationSignal">The Primary Synchronization Channel measurement result.</param>
        /// <param name="secondarySynchronizationSignal">The Secondary Synchronization Channel measurement result.</param>
        /// <param name="referenceSignals">The Reference Signal measurement result.</param>
        /// <param name="tddTimeSlotData">The timeslot measurement result for TDD systems.</param>
        /// <param name="fddTimeSlotData">The timeslot measurement result for FDD systems.</param>
        /// <param name="layer3MessageDatas">A collection of layer 3 message measurement results.</param>
        /// <param name="physicalDownlinkControlChannel">The Physical Downlink Control Channel measurement result.</param>
        /// <param name="physicalDownlinkSharedChannel">The Physical Downlink Shared Channel measurement result.</param>
        /// <param name="physicalBroadcastChannel">The Physical Broadcast Channel measurement result.</param>
        /// <param name="broadcastChannel">Broadcast channel data.</param>
        /// <param name="resourceBlock">Time/Frequency plot data.</param>
        /// <summary>
        /// An empty result at version 1.0, whose parts the API wrapper sets one by one.
        /// </summary>
        public LteScanResponseData()
            : this(0, 0, null, null, null, null, null, null, null, null, null, null, null)
        {
        }

        /// <summary>
        /// Stores every argument as given, nulls included, and stamps version 1.0; Deserialize
        /// replaces that version afterwards with the one it read.
        /// </summary>
        public LteScanResponseData(int frequency, int cellId, LteScanMeasurementData primarySynchronizationSignal, LteScanMeasurementData secondarySynchronizationSignal, LteScanMeasurementDataList referenceSignals, LteTddTimeslotData tddTimeSlotData, LteFddTimeslotData fddTimeSlotData, LteLayer3MessageDataList layer3MessageDatas, LteScanMeasurementData physicalDownlinkControlChannel, LteScanMeasurementData physicalDownlinkSharedChannel, LteScanMeasurementData physicalBroadcastChannel, LteBchData broadcastChannel, LteRbData resourceBlock)
        {
            this.currentVersion = Enums.SerializeVersion.Version_1_0;
            this.Frequency = frequency;
            this.CellId = cellId;
            this.PrimarySynchronizationSignal = primarySynchronizationSignal;
            this.SecondarySynchronizationSignal = secondarySynchronizationSignal;
            this.ReferenceSignals = referenceSignals;
            this.TDDTimeSlotData = tddTimeSlotData;
            this.FDDTimeSlotData = fddTimeSlotData;
            this.Layer3MessageDatas = layer3MessageDatas;
            this.PhysicalDownlinkControlChannel = physicalDownlinkControlChannel;
            this.PhysicalDownlinkSharedChannel = physicalDownlinkSharedChannel;
            this.PhysicalBroadcastChannel = physicalBroadcastChannel;
            this.BroadcastChannel = broadcastChannel;
            this.ResourceBlock = resourceBlock;
        }

        #endregion Constructors

        /// <summary>
        /// Version of the record layout, written as its Major and Minor parts, one byte each.
        /// </summary>
        private System.Version currentVersion;

        #region Properties

        public int Frequency
        {
            get;
            internal set;
        }

        public int CellId
        {
            get;
            internal set;
        }

        public LteScanMeasurementData PrimarySynchronizationSignal
        {
            get;
            internal set;
        }

        public LteScanMeasurementData SecondarySynchronizationSignal
        {
            get;
            internal set;
        }

        public LteScanMeasurementDataList ReferenceSignals
        {
            get;
            internal set;
        }

        /// <summary>
        /// Both TDD and FDD timeslot data are carried in every record; neither one replaces the
        /// other in the layout.
        /// </summary>
        public LteTddTimeslotData TDDTimeSlotData
        {
            get;
            internal set;
        }

        public LteFddTimeslotData FDDTimeSlotData
        {
            get;
            internal set;
        }

        public LteLayer3MessageDataList Layer3MessageDatas
        {
            get;
            internal set;
        }

        public LteScanMeasurementData PhysicalDownlinkControlChannel
        {
            get;
            internal set;
        }

        public LteScanMeasurementData PhysicalDownlinkSharedChannel
        {
            get;
            internal set;
        }

        public LteScanMeasurementData PhysicalBroadcastChannel
        {
            get;
            internal set;
        }

        public LteBchData BroadcastChannel
        {
            get;
            internal set;
        }

        public LteRbData ResourceBlock
        {
            get;
            internal set;
        }

        #endregion Properties

        #region Methods

        internal static LteScanResponseData Deserialize(BinaryReader reader)
        {
            int frequency = 0;
            int cellId = 0;
            // Every part starts as a fresh default instance, so a record whose version is below
            // 1.0 still yields a result with no null parts.
            LteScanMeasurementData primarySynchronizationSignal = new LteScanMeasurementData();
            LteScanMeasurementData secondarySynchronizationSignal = new LteScanMeasurementData();
            LteScanMeasurementDataList referenceSignals = new LteScanMeasurementDataList();
            LteTddTimeslotData tddTimeSlotData = new LteTddTimeslotData();
            LteFddTimeslotData fddTimeSlotData = new LteFddTimeslotData();
            LteLayer3MessageDataList layer3MessageDatas = new LteLayer3MessageDataList();
            LteScanMeasurementData physicalDownlinkControlChannel = new LteScanMeasurementData();
            LteScanMeasurementData physicalDownlinkSharedChannel = new LteScanMeasurementData();
            LteScanMeasurementData physicalBroadcastChannel = new LteScanMeasurementData();
            LteBchData broadcastChannel = new LteBchData();
            LteRbData resourceBlock = new LteRbData();

            // The two header bytes come before everything else, matching the order in which
            // Serialize writes them.
            int major = reader.ReadByte();
            int minor = reader.ReadByte();
            System.Version currentVersion = new System.Version(major, minor);
            // With version 1.0 or later, both integers and all eleven parts are read; otherwise
            // nothing more is consumed from the reader and the defaults above are kept.
            if (currentVersion >= Enums.SerializeVersion.Version_1_0)
            {
                frequency = reader.ReadInt32();
                cellId = reader.ReadInt32();

                // Each nested Deserialize consumes its own bytes from the shared reader, so this
                // sequence must mirror Serialize call for call. The order is primary and secondary
                // synchronization, reference signals, TDD then FDD timeslots, Layer 3 messages,
                // downlink control, downlink shared and broadcast channels, broadcast data, then
                // resource blocks.
                primarySynchronizationSignal = LteScanMeasurementData.Deserialize(reader);
                secondarySynchronizationSignal = LteScanMeasurementData.Deserialize(reader);
                referenceSignals = LteScanMeasurementDataList.Deserialize(reader);
                tddTimeSlotData = LteTddTimeslotData.Deserialize(reader);
                fddTimeSlotData = LteFddTimeslotData.Deserialize(reader);
                layer3MessageDatas = LteLayer3MessageDataList.Deserialize(reader);
                physicalDownlinkControlChannel = LteScanMeasurementData.Deserialize(reader);
                physicalDownlinkSharedChannel = LteScanMeasurementData.Deserialize(reader);
                physicalBroadcastChannel = LteScanMeasurementData.Deserialize(reader);
                broadcastChannel = LteBchData.Deserialize(reader);
                resourceBlock = LteRbData.Deserialize(reader);              
            }

            var item = new LteScanResponseData(frequency, cellId, primarySynchronizationSignal, secondarySynchronizationSignal, referenceSignals, tddTimeSlotData, fddTimeSlotData, layer3MessageDatas, physicalDownlinkControlChannel, physicalDownlinkSharedChannel, physicalBroadcastChannel, broadcastChannel, resourceBlock);

            // Keeps the version from the stream instead of the 1.0 the constructor set, so
            // re-serializing this item writes the same header bytes.
            item.currentVersion = currentVersion;

            return item;
        }

        internal override void Serialize(System.IO.BinaryWriter writer)
        {
            // All eleven object parts are serialized without a null check, so each must be set
            // before this call. The parameterless constructor leaves them null until they are
            // assigned.
            writer.Write((Byte)currentVersion.Major);
            writer.Write((Byte)currentVersion.Minor);

            // Frequency and CellId are each written as 4-byte integers, giving the 2 + 4 + 4 = 10
            // fixed bytes that SerializeSize counts.
            writer.Write(this.Frequency);
            writer.Write(this.CellId);
            this.PrimarySynchronizationSignal.Serialize(writer);
            this.SecondarySynchronizationSignal.Serialize(writer);
            this.ReferenceSignals.Serialize(writer);
            this.TDDTimeSlotData.Serialize(writer);
            this.FDDTimeSlotData.Serialize(writer);
            this.Layer3MessageDatas.Serialize(writer);
            this.PhysicalDownlinkControlChannel.Serialize(writer);
            this.PhysicalDownlinkSharedChannel.Serialize(writer);
            this.PhysicalBroadcastChannel.Serialize(writer);
            this.BroadcastChannel.Serialize(writer);
            this.ResourceBlock.Serialize(writer);
        }

        internal override int SerializeSize()
        {
            // Must stay in step with Serialize. The 10 covers the two version bytes and two 4-byte
            // integers, and each part reports its own size, so a field added to Serialize but not
            // here makes the predicted size too small.
            return 10 + this.PrimarySynchronizationSignal.SerializeSize() + this.SecondarySynchronizationSignal.SerializeSize() + this.ReferenceSignals.SerializeSize() + this.TDDTimeSlotData.SerializeSize() + this.FDDTimeSlotData.SerializeSize() + this.Layer3MessageDatas.SerializeSize() + this.PhysicalDownlinkControlChannel.SerializeSize() + this.PhysicalDownlinkSharedChannel.SerializeSize() + this.PhysicalBroadcastChannel.SerializeSize() + this.BroadcastChannel.SerializeSize() + this.ResourceBlock.SerializeSize();
        }

        #endregion Methods
    }
}
