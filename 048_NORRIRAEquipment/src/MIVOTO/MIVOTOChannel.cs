using System;
using System.Collections.Generic;
using System.Text;
using System.Timers;
using NORRIRA.Core.Trace;
using NORRIRA.DataModel;
using NORRIRA.Business;
using NORRIRA.ServiceModel;
using System.Collections.ObjectModel;
using NORRIRA.IdentityRepository;
using System.Threading;
using System.IO;
using System.Collections.Generic;
using NORRIRA.Domain.ServiceModel;
using NORRIRA.Equipment.Framework;
using NORRIRA.Equipment.MIVOTO.DebugMux;
using NORRIRA.ServiceModel.SettingsModel;

namespace NORRIRA.Equipment.MIVOTO
{
    // NORRIRA.Resources (a namespace of 303) would hide the part's own Resources class here.
    using Resources = NORRIRA.Equipment.EMP.Properties.Resources;
    /// <summary>
    /// Base of channels supporting DebugMux
    /// </summary>
    abstract partial class MIVOTOChannel : EquipmentChannel
    {
        /// <summary>
        /// Triggers after settup
        /// </summary>
        /// <param name="context">context with settup</param>
        protected override void OnActivate(SessionContext<ActivateDeactivateAllSettingsParameters> context)
        {
            if (DataProviderConnect(context))
            {
                m_timer = new System.Timers.Timer(ActivationSupervisorTimeout);
                m_timer.Elapsed += new ElapsedEventHandler(ActivationElapsed);
                AddTimer(m_timer);
                m_timer.Start();
            }
            else
            {
                Tracer.Write(TraceCategory.ModuleData, TraceEventType.Information, EMATraceMessage.MIVOTOChannelDataProviderCreationFailed);
                ChannelState = ChannelState.ActivationFailed;
                throw new ServiceExecutionException(new ErrorCause(ErrorCauseIdentity.InteractionNotAccepted, Resources.GetStrings().ServiceProvider_ActivationFailed));
            }
        }

        /// <summary>
        /// Connects data provider
        /// </summary>
        /// <param name="context">context with settup</param>
        /// <returns>True if connect was successful, false otherwise</returns>
        protected virtual bool DataProviderConnect(SessionContext<ActivateDeactivateAllSettingsParameters> context)
        {
            bool result = false;
            if (m_dataProvider != null)
            {
                result = m_dataProvider.Connect(PacketMode, (int)m_debugMuxTimeout.TotalMilliseconds);
            }
            else
            {
                Tracer.Write(TraceCategory.ModuleData, TraceEventType.Information, "Data provider is not available");
                ChannelState = ChannelState.ActivationFailed;
                throw new ServiceExecutionException(new ErrorCause(ErrorCauseIdentity.InteractionNotAccepted, "Channel activation failed"));
            }
            return result;
        }

        /// <summary>
        /// Triggers after deactivation
        /// </summary>
        /// <param name="context">context with settup</param>
        protected override void OnDeactivate(SessionContext<ActivateDeactivateAllSettingsParameters> context)
        {
            DisconnectDataProvider();
        }

        /// <summary>
        /// Disconnects data provider
        /// </summary>
        /// <returns>True if disconnect was successful, false otherwise</returns>
        protected bool DisconnectDataProvider()
        {
            bool result = false;
            if (m_dataProvider != null)
            {
                result = m_dataProvider.Disconnect();
            }
            return result;
        }

        /// <summary>
        /// Triggers after channel state is changed
        /// </summary>
        /// <param name="oldState">last state</param>
        /// <param name="newState">current state</param>
        protected override void OnChannelStateChange(ChannelState oldState, ChannelState newState)
        {
            base.OnChannelStateChange(oldState, newState);

            switch (newState)
            {
                case ChannelState.Activated:
                case ChannelState.ActivationFailed:
                case ChannelState.ConnectionStopped:
                case ChannelState.Deactivated:
                    if (m_timer != null)
                    {
                        m_timer.Elapsed -= new ElapsedEventHandler(ActivationElapsed);
                        RemoveTimer(m_timer);
                        m_timer.Stop();
                        m_timer = null;
                    }
                    break;
            }
            if (newState == ChannelState.ActivationFailed || newState == ChannelState.ConnectionStopped)
            {
                DisconnectDataProvider();
            }
        }

        /// <summary>
        /// Send frame
        /// </summary>
        /// <param name="frame">data frame</param>
        /// <returns>True if data is queued to send, false otherwise</returns>
        /// <remarks>Frames is not realy send, frame is queued in the channel send queue,
        /// to get the exact moment when frame is sent you should subscribe to channel
        /// events, omitting such subscribtion or not handling such event could be a 
        /// cause of resorce leeks.</remarks>
        protected bool Send(DataFrame frame)
        {
            bool result = false;
            if (PacketMode == DataPacketMode.Packets)
            {
                int dataSize = frame.Data.GetInternalData().Length;
                byte[] bytes = new byte[dataSize + 4];
                // Copy size and data
                Array.Copy(BitConverter.GetBytes(Convert.ToUInt16(dataSize)), 0, bytes, 2, 2);
                Array.Copy(frame.Data.GetInternalData(), 0, bytes, 4, dataSize);
                // Number of packets = 1
                bytes[0] = 1;

                result = Send(bytes);
            }
            else
            {
                result = Send(frame.Data.GetInternalData());
            }
            return result;
        }

        /// <summary>
        /// Send frames
        /// </summary>
        /// <param name="frames">data frames</param>
        /// <returns>True if data is queued to send, false otherwise</returns>
        /// <remarks>Frames is not realy send, frame is queued in the channel send queue,
        /// to get the exact moment when frame is sent you should subscribe to channel
        /// events, omitting such subscribtion or not handling such event could be a 
        /// cause of resorce leeks.</remarks>
        protected bool Send(Collection<DataFrame> frames)
        {
            bool result = false;

            if (frames != null && frames.Count > 0)
            {
                result = true;
            }

            switch (PacketMode)
            {
                case DataPacketMode.Normal:
                    foreach (var frame in frames)
                    {
                        result &= Send(frame.Data.GetInternalData());
                    }
                    break;
                case DataPacketMode.Stream:
                    foreach (var frame in frames)
                    {
                        result &= Send(frame.Data.GetInternalData());
                    }
                    break;
                case DataPacketMode.Packets:
                    List<byte> data = new List<byte>();
                    List<byte> sizes = new List<byte>();
                    foreach (var frame in frames)
                    {
                        byte[] currentData = frame.Data.GetInternalData();
                        data.AddRange(currentData);
                        sizes.AddRange(BitConverter.GetBytes((ushort)currentData.Length));
                    }
                    sizes.InsertRange(0, BitConverter.GetBytes((ushort)frames.Count));
                    data.InsertRange(0, sizes);
                    if (data.Count > 0)
                    {
                        result = Send(data.ToArray());
                    }
                    else
                    {
                        result = false;
                    }
                    break;
                default:
                    throw new NotImplementedException("PacketMode");
            }
            return result;
        }

        /// <summary>
        /// Parse incoming data bytes to packets
        /// </summary>
        /// <param name="buf">incoming data</param>
        /// <returns>packet list</returns>
        protected List<byte[]> ParseIncomingData(byte[] buf)
        {
            List<byte[]> result;

            switch (PacketMode)
            {
                case DataPacketMode.Normal:
                    result = new List<byte[]>(1);
                    result.Add(buf);
                    break;
                case DataPacketMode.Packets:
                    ushort packetNumbers = GetNumberOfPackets(buf);
                    if (buf == null || buf.Length < (packetNumbers + 1) * 2)
                    {
                        packetNumbers = 0;
                    }
                    result = new List<byte[]>(packetNumbers);

                    for (uint i = 1; i <= packetNumbers; i++)
                    {
                        ushort size = GetSizeOfPacket(buf, i);
                        int position = GetStartPositionOfPacket(buf, i);

                        if (position < 0 || position > buf.Length - size)
                        {
                            break;
                        }

                        byte[] packet = new byte[size];
                        Array.Copy(buf, position, packet, 0, size);
                        result.Add(packet);
                    }
                    break;
                case DataPacketMode.Stream:
                    result = ParseIncomingDataAsStream(buf);
                    break;
                default:
                    throw new NotImplementedException("PacketMode");
            }
            return result;
        }

        protected virtual List<byte[]> ParseIncomingDataAsStream(byte[] buf)
        {
            // Just add buffer in the byte packet list
            List<byte[]> result = new List<byte[]>(1);
            result.Add(buf);
            return result;
        }

        protected static ushort GetNumberOfPackets(byte[] buf)
        {
            ushort result = 0;
            if (buf != null && buf.Length >= 2)
            {
                result = BitConverter.ToUInt16(buf, 0);
            }
            return result;
        }

        protected static int GetStartPositionOfPacket(byte[] buf, uint packetNumber)
        {
            ushort numberOfPackets = 0;
            int result = -1;
            if (buf != null && buf.Length >= 2)
            {
                numberOfPackets = BitConverter.ToUInt16(buf, 0);

                if (numberOfPackets > 0 && packetNumber <= numberOfPackets && buf.Length >= (numberOfPackets + 1) * 2)
                {
                    result = (numberOfPackets + 1) * 2;
                    for (int i = 1; i < packetNumber; i++)
                    {
                        result += BitConverter.ToUInt16(buf, i * 2);
                    }
                }
            }
            return result;
        }

        protected static ushort GetSizeOfPacket(byte[] buf, uint packetNumber)
        {
            ushort result = 0;
            if (buf != null && buf.Length >= 2 * (long)packetNumber + 2)
            {
                result = BitConverter.ToUInt16(buf, 2 * (int)packetNumber);
            }
            return result;
        }
        #region Tracing
        /// <summary>
        /// Trace a formatted message. The message is traced with TraceEventType.Information type.
        /// </summary>
        /// <param name="format"></param>
        /// <param name="arguments"></param>
        protected void Trace(string format, params object[] arguments)
        {
            Tracer.Write(TraceCategory.ModuleData, TraceEventType.Information, new TraceLabel((string)Label), format, arguments);
        }

        /// <summary>
        /// Trace a formatted message with traceType.
        /// </summary>
        /// <param name="traceEventType"></param>
        /// <param name="format"></param>
        /// <param name="arguments"></param>
        protected void Trace(TraceEventType traceEventType, string format, params object[] arguments)
        {
            Tracer.Write(TraceCategory.ModuleData, traceEventType, new TraceLabel((string)Label), format, arguments);
        }
        #endregion

        /// <summary>
        /// Channel activation timeout
        /// </summary>
        protected abstract double ActivationSupervisorTimeout { get; }

        /// <summary>
        /// Packet mode
        /// </summary>
        protected virtual DataPacketMode PacketMode { get { return DataPacketMode.Normal; } }

        /// <summary>
        /// Called when data is available
        /// </summary>
        /// <param name="bytes"></param>
        protected abstract void OnDataAvailable(byte[] bytes);

        /// <summary>
        /// Property is used in servcie factory
        /// </summary>
        internal abstract string ServiceProviderType { get; }

        /// <summary>
        /// Gets or sets data provider
        /// </summary>
        internal IDataProvider DataProvider
        {
            set
            {
                if (m_dataProvider != null)
                {
                    m_dataProvider.OnDataAvailable = null;
                    m_dataProvider.OnDisconnect = null;
                    m_dataProvider.Dispose();
                    if (ChannelState == ChannelState.Deactivating)
                    {
                        if (value == null)
                        {
                            ChannelState = ChannelState.Deactivated;
                        }
                    }
                }
                m_dataProvider = value;
                if (m_dataProvider != null)
                {
                    m_dataProvider.OnDataAvailable = new OnDataAvailableHandler(OnDataAvailable);
                    m_dataProvider.OnDisconnect = new NORRIRA.Equipment.MIVOTO.DebugMux.OnDisconnectHandler(OnDisconnect);
                }
            }
        }
        protected override void OnDispose(bool disposing)
        {
            if (disposing)
            {
                DataProvider = null;
            }
            base.OnDispose(disposing);
        }

        /// <summary>
        /// Sends data
        /// </summary>
        /// <param name="bytes">data in bytes</param>
        /// <returns>true if successful, false otherwise</returns>
        private bool Send(byte[] bytes)
        {
            bool result = false;
            if (m_dataProvider != null)
            {
                result = m_dataProvider.Send(bytes);
            }
            else
            {
                Tracer.Write(TraceCategory.ModuleData, TraceEventType.Error, Resources.GetStrings().LogMessage_DataProviderConenctionFailed);
            }
            if (!result)
            {
                Tracer.Write(TraceCategory.ModuleData, TraceEventType.Error, Resources.GetStrings().LogMessage_DataSendFail);
            }
            return result;
        }

        private delegate void OnDisconnectHandler();
        private void OnDisconnect()
        {
            if (InvokeRequired)
            {
                BeginInvoke(new OnDisconnectHandler(OnDisconnect));
            }
            else
            {
                if (ChannelState == ChannelState.Activated)
                {
                    Tracer.Write(TraceCategory.ModuleData, TraceEventType.Information, Resources.GetStrings().LogMessage_DebugMuxDisconnected);
                    ChannelState = ChannelState.ConnectionStopped;
                }
                else
                {
                    ChannelState = ChannelState.Deactivated;
                }
            }
        }

        private void ActivationElapsed(object sender, ElapsedEventArgs e)
        {
            ChannelState = ChannelState.ActivationFailed;
            m_timer.Stop();
        }

        private IDataProvider m_dataProvider;
        private System.Timers.Timer m_timer;
        private TimeSpan m_debugMuxTimeout;
    }
}
