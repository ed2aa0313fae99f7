/*
 * Shared base for the print server channels. It connects the data provider only when the
 * application's debug mux settings enable print server channels, and it sets the channel state
 * from the result. Incoming bytes are parsed into frames, and each frame is written as one
 * PrintServerFrame. Subclasses supply just the provider type name, which ServiceProviderType
 * passes on.
 */
using System.Collections.Generic;

using NORRIRA.Configuration;
using NORRIRA.Core;
using NORRIRA.DataModel;
using NORRIRA.Equipment.MIVOTO.DebugMux;
using NORRIRA.Equipment.Framework;
using NORRIRA.ServiceModel;
using NORRIRA.ServiceModel.SettingsModel;

namespace NORRIRA.Equipment.MIVOTO.PrintServer
{
    // NORRIRA.Equipment.Data (a namespace of 345) would hide NORRIRA.Core.Data here.
    using Data = NORRIRA.Core.Data;
    internal abstract class PrintServerChannelBase : MIVOTOChannel
    {
        #region Variables

        /// <summary>
        /// One buffer serves the whole channel and is reused for every parsed frame in
        /// OnDataAvailable.
        /// </summary>
        private Data m_frameBuffer;
        
        #endregion Variables

        #region Methods

        #region Protected

        protected PrintServerChannelBase(EquipmentChannelDescriptor descriptor, PersistentSettingsBase settings)
            : base(descriptor, settings)
        {
            m_frameBuffer = new Data(1024);
        }

        protected abstract string PrintServerServiceProviderType
        {
            get;
        }

        protected override double ActivationSupervisorTimeout
        {
            get
            {
                return 1000d;
            }
        }

        protected override DataPacketMode PacketMode
        {
            get 
            {
                return DataPacketMode.Packets;
            }
        }

        #endregion Protected

        #region Protected

        protected override void OnActivate(SessionContext<ActivateDeactivateAllSettingsParameters> context)
        {
            bool isConnected = false;
            // Bitwise test of the PrintServer flag. With the flag clear, no connection is tried
            // and isConnected stays false.
            if ((ApplicationInfo.Instance.ApplicationSettings.DebugMuxChannels & DebugMuxChannelTypes.PrintServer) == DebugMuxChannelTypes.PrintServer)
            {
                isConnected = DataProviderConnect(context);
            }

            // If connected while Starting, the state moves to Readying. If connected in any other
            // state, the state is left alone. If not connected, including when the flag is clear,
            // the state becomes Inactive.
            if (isConnected && ChannelState == ChannelState.Starting)
                ChannelState = ChannelState.Readying;
            else if(!isConnected)
                ChannelState = ChannelState.Inactive; 
        }

        protected override void OnDataAvailable(byte[] bytes)
        {
            List<byte[]> frames = ParseIncomingData(bytes);
            foreach (byte[] frameData in frames)
            {
                m_frameBuffer.AddData(frameData);

                // The frame is built from the front of the buffer with this frame's length, and
                // only then are those bytes trimmed. For parsed frames of 5 and 3 bytes, the first
                // frame is read with length 5 and those 5 bytes are dropped before the 3-byte
                // frame is added.
                PrintServerFrame frame = new PrintServerFrame(m_frameBuffer.GetInternalData(), frameData.GetLength(0));
                m_frameBuffer.TrimLeft(frameData.GetLength(0));
                Write(frame);
            }
        }
        #endregion Protected
        #endregion Methods
        #region Properties

        #region Internal

        internal override string ServiceProviderType
        {
            get
            {
                // Each subclass only has to supply its provider type name.
                return PrintServerServiceProviderType;
            }
        }

        #endregion Internal
        #endregion Properties
    }
}
