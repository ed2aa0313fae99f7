/*
 * Sends one request at a time on a scan channel and blocks until a matching reply arrives or a
 * timeout passes. Begin subscribes OnResponseData to the channel's port and stores the timeout;
 * End unsubscribes. Each Send...Verify call resets the shared event, records the message whose
 * Verify decides a match, sends it and waits. OnResponseData copies each incoming packet into a
 * reusable buffer and sets the event when the current message accepts it.
 */
using System;
using System.Threading;
using NORRIRA.Core;
using NORRIRA.Core.Trace;
using NORRIRA.DataModel;  
using NORRIRA.Equipment.Caltavel.Port;
using NORRIRA.Equipment.Caltavel.Messages;

using CS = global::System;


namespace NORRIRA.Equipment.Caltavel
{
    // the class that is responsible for sending request and query
    // the response.
    class CommandHandler:IDisposableImpl
    {
        CaltavelScanChannel m_scanChannel;
        ManualResetEvent m_evRespEvent;
        /// <summary>
        /// Packets of this many bytes or more are dropped in OnResponseData, so m_responeData,
        /// which is sized to this value, always has room.
        /// </summary>
        private const int MaxBuffer = 16384;
        Data m_responeData;
        IMessage m_currMessage;
        /// <summary>
        /// Timeout in seconds, set by Begin. Begin must run before the send methods, otherwise this
        /// is zero and no response reaches OnResponseData.
        /// </summary>
        int m_timeOutTime;

        internal CommandHandler(CaltavelScanChannel channel)
        {
            m_evRespEvent = new ManualResetEvent(false);
            m_responeData = new Data(MaxBuffer);

            m_scanChannel = channel;
        }

        internal void Begin(int timeOutTime)
        {
            m_scanChannel.Port.PortData += new EventHandler<PortDataEventArgs>(OnResponseData);
            m_timeOutTime = timeOutTime;
        }

        internal void End()
        {
            m_scanChannel.Port.PortData -= new EventHandler<PortDataEventArgs>(OnResponseData);
            Tracer.Write(TraceCategory.CaltavelChannel, TraceEventType.Normal, "~()");
        }

        internal void ResetPort(int time)
        {
            Tracer.Write(TraceCategory.CaltavelChannel, TraceEventType.Normal, "ResetPort()");
            m_scanChannel.Port.Reset(time);
        }

        internal bool SendRequestVerify(IMessage message)
        {
            m_evRespEvent.Reset();
            // Set before sending so a reply that arrives during SendRequest is checked against
            // this message.
            m_currMessage = message;

            Tracer.Write(TraceCategory.CaltavelChannel, TraceEventType.Normal, "<TX> SendRequestVerify() {0}", m_currMessage.ToString());

            m_scanChannel.SendRequest(message);
            
            // The seconds become a TimeSpan, so m_timeOutTime 5 waits up to 5 s; a timeout returns
            // false.
            if (m_evRespEvent.WaitOne(new TimeSpan(0,0,m_timeOutTime), false))
            {
                Tracer.Write(TraceCategory.CaltavelChannel, TraceEventType.Normal, "SendRequestVerify() Done");
                
                return true;
            }

            Tracer.Write(TraceCategory.CaltavelChannel, TraceEventType.Normal, "SendRequestVerify() Timeout");
            
            return false;
        }

        internal bool SendDataFrameVerify(DataFrame frame, IMessage realMessageType)
        {
            m_evRespEvent.Reset();
            // The frame is raw, so the expected reply is verified with the message type passed in.
            m_currMessage = realMessageType;

            Tracer.Write(TraceCategory.CaltavelChannel, TraceEventType.Normal, "<TX> SendDataFrameVerify() {0}", m_currMessage.ToString());

            m_scanChannel.SendDataFrame(frame);

            if (m_evRespEvent.WaitOne(new TimeSpan(0, 0, m_timeOutTime), false))
            {
                Tracer.Write(TraceCategory.CaltavelChannel, TraceEventType.Normal, "SendDataFrameVerify() Done");
                return true;
            }
            
            Tracer.Write(TraceCategory.CaltavelChannel, TraceEventType.Normal, "SendDataFrameVerify() Timeout");
            return false;
        }

        private void OnResponseData(object sender, PortDataEventArgs args)
        {
            // For example, a 20000-byte packet is only traced, while a 500-byte packet is copied
            // and verified.
            if (args.Data.Count < MaxBuffer)
            {
                // the data could contain the response
                m_responeData.SetData(args.Data.GetInternalData(), 0, args.Data.Count);

                if (m_currMessage.Verify(m_responeData))
                {
                    m_evRespEvent.Set();
                }
            }
            else
            {
                Tracer.Write(TraceCategory.CaltavelChannel, TraceEventType.Normal, "Too big packet {0}", args.Data.Count);
            }
        }

        protected override void OnDispose(bool disposing)
        {
            // need to get rid of m_evRespEvent
            if (disposing)
            {
                if (m_evRespEvent != null)
                {
                    m_evRespEvent.Dispose();
                    m_evRespEvent = null;
                }
            }
        }
    }
}
