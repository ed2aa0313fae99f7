namespace NORRIRA.Decoder.Messages.OnDeviceAbm
{
    using System;
    using System.Text;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Messages;

    /// <summary>
    /// Defines the frame data structure and method to decode the data for an instance of the
    /// ieAbmConfigurationPerRat class sent via communication from the on device.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [global::System.Serializable]
    public class IeAbmConfigurationPerRat
    {
        private AbmRadioAccessTechnology mRat;
        private ushort mPacketSize;
        private ushort mNumberOfPackets;
        private uint mPacketInterval;
        private ushort mMeasurementInterval;

        #region Properties

        /// <summary>
        /// Gets/sets the enum containing indication of the type of data transfer
        /// network used while scanning - RAT
        /// </summary>
        public AbmRadioAccessTechnology Rat
        {
            get { return mRat; }
            internal set { mRat = value; }
        }

        /// <summary>
        /// Gets/sets the size of scan packet in bytes - PacketSize
        /// </summary>
        public ushort PacketSize
        {
            get { return mPacketSize; }
            internal set { mPacketSize = value; }
        }

        /// <summary>
        /// Gets/sets the number of packets in the scan- number of packets
        /// </summary>
        public ushort NumberOfPackets
        {
            get { return mNumberOfPackets; }
            internal set { mNumberOfPackets = value; }
        }

        /// <summary>
        /// Gets/sets the inter packet transfer request interval in milliseconds - PacketInterval
        /// </summary>
        public uint PacketInterval
        {
            get { return mPacketInterval; }
            internal set { mPacketInterval = value; }
        }

        /// <summary>
        /// Gets/sets the duration between two conscutive RSS samples in the scan - MeasurementInterval
        /// </summary>
        public ushort MeasurementInterval
        {
            get { return mMeasurementInterval; }
            internal set { mMeasurementInterval = value; }
        }

        #endregion //Properties

        #region Methods

        #region Decode Methods

        /// <summary>
        /// Decodes the frame to extract data from it to identify each of the properties provided in the
        /// header.
        /// </summary>
        /// <param name="frame">
        /// The frame representing the data to decode.
        /// </param>
        /// <param name="cursor">
        /// The cursor representing the last location that was read from the data in the frame.
        /// </param>
        /// <param name="context">
        /// The context provided for recording information about encountered issues.
        /// </param>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            int ratArrayVal = (int)DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 8);
            Rat = (AbmRadioAccessTechnology)ratArrayVal;
            PacketSize = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            NumberOfPackets = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            PacketInterval = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
            MeasurementInterval = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
        }
        #endregion //Decode Methods

        #endregion //Methods
    }
}
