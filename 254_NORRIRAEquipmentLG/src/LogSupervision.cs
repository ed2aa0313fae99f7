using System;
using System.Timers;


using NORRIRA.Equipment.Framework.InternalReports;
using NORRIRA.Equipment.LG.Messages;
using NORRIRA.Equipment.LG.Messages.Enums;
using NORRIRA.Equipment.LG.Port;
using NORRIRA.Equipment.LG.Settings;

using NORRIRA.DataModel;
using NORRIRA.Core;
using NORRIRA.Core.Trace;

namespace NORRIRA.Equipment.LG
{
    /// <summary>
    /// Provides supervision of received log messages.
    /// </summary>
    class LogSupervision : IDisposableImpl
    {
        private static UInt16 InterfaceStatusResponse = 4106;
        private static UInt16 LogmaskSettingResponse = 4;

        /// <summary>
        /// Creates a new LogSupervision.
        /// </summary>
        /// <param name="inactivityTimeout">Milliseconds before supervision warns and possibly triggers a restart of the LGSupervisor itself.</param>
        internal LogSupervision(LGChannel channel, LGSettings settings, TimeSpan inactivityTimeout)
            : this(channel, null, settings, inactivityTimeout, int.MaxValue)
        { }


        /// <summary>
        /// Creates a new LogSupervision.
        /// </summary>
        /// <param name="onTimeout">Delegate that will be called immediately when a timeout is detected in the received log flow.</param>
        /// <param name="inactivityTimeout">Milliseconds before supervision warns and possibly triggers a restart of the LGSupervisor itself.</param>
        /// <param name="numberOfTimeoutsAccepted">Number of timeouts (in a raw) accepted, before calling onTimeout.</param>
        internal LogSupervision(LGChannel channel, Action onTimeout, LGSettings settings, TimeSpan inactivityTimeout, int numberOfTimeoutsAccepted)
        {
            this.channel = channel;
            this.onTimeout = onTimeout;
            this.settings = settings;
            this.inactivityTimeout = inactivityTimeout;
            this.numberOfTimeoutsAccepted = numberOfTimeoutsAccepted;
            timer = new Timer(this.inactivityTimeout.TotalMilliseconds);
            timer.Elapsed += OnTimerElapsed;
        }

        /// <summary>
        /// Restarts the internal timer that detects timeouts when ports data is received. 
        /// </summary>
        internal void CheckPortData(NORRIRA.Equipment.LG.Port.PortDataEventArgs portData)
        {
            if (portData != null && portData.Data != null && portData.Data.Count > 2)
            {
                cursor.BitPosition = 0;
                try
                {
                    UInt16 logCode = DataBitConverter.ToUInt16LittleEndian(portData.Data, cursor);
                    if (logCode != InterfaceStatusResponse && logCode != LogmaskSettingResponse)
                    {
                        timer.Stop();
                        numberOfTimeoutsReceived = 0;
                        timer.Start();
                    }
                }
                catch (Exception e)
                {
                    Tracer.Write(TraceCategory.LG, TraceEventType.Error, "Unexpected log data received. Exception: {0}", e.ToString());
                }
            }
        }


        internal void Activate()
        {
            numberOfTimeoutsReceived = 0;
            if (timer != null)
                timer.Start();
        }

        internal void Deactivate()
        {
            numberOfTimeoutsReceived = 0;
            if (timer != null)
                timer.Stop();
        }

        /// <summary>
        /// OnDispose.
        /// </summary>
        /// <param name="disposing">bool value.</param>
        protected override void OnDispose(bool disposing)
        {
            if (disposing)
            {
                timer.Elapsed -= OnTimerElapsed;
                timer.Dispose();
                timer = null;
            }
        }

        /// <summary>
        /// Timer elapsed.
        /// </summary>
        /// <param name="sender">object.</param>
        /// <param name="e">EventArgs.</param>
        private void OnTimerElapsed(object sender, EventArgs e)
        {


            Tracer.Write(TraceCategory.LG, TraceEventType.Verbose, "Restarting LG device due to inactivity.");     


            if (numberOfTimeoutsReceived == int.MaxValue)
            {
                Tracer.Write(TraceCategory.LG, TraceEventType.Warning, "Inactive LG device. Number of timeouts has overflown. Another number of timeouts has to be received before LG device restarts.");  
                numberOfTimeoutsReceived = 0;
            }
            numberOfTimeoutsReceived++;

            TimeSpan duration = TimeSpan.FromSeconds(inactivityTimeout.TotalSeconds * numberOfTimeoutsReceived);

            channel.SendLog(new LgMessage(new NoDataReceivedTimeoutReport(duration), Direction.Internal));
            
            if (settings != null)
            {
                Tracer.Write(TraceCategory.LG, TraceEventType.Verbose, "Restarting LG device due to inactivity."); 
                channel.SendRequest(new LogMaskSetting(settings));
            }

            if (onTimeout != null)
            {
                if(numberOfTimeoutsAccepted != int.MaxValue)
                {
                    if(numberOfTimeoutsReceived >= numberOfTimeoutsAccepted)
                        onTimeout();
                }
            }
        }


        private LGChannel channel;
        private Action onTimeout;
        private TimeSpan inactivityTimeout;
        int numberOfTimeoutsAccepted;
        int numberOfTimeoutsReceived;
        private Timer timer;
        private Cursor cursor = new Cursor<byte>(2, false);  
        private LGSettings settings;
    }   
}
