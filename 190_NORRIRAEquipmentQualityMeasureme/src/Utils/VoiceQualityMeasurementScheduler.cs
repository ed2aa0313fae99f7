using System;

using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Equipment.QualityMeasurement.AudioSync;
using NORRIRA.Equipment.QualityMeasurement.Properties;
using NORRIRA.ServiceModel;
using NORRIRA.Services.Settings;

using NORRIRAResources = NORRIRA.Equipment.QualityMeasurement.Properties.Resources;
using System.Threading;
using NORRIRA.Core.Synchronization;
using NORRIRA.Core.Trace;

namespace NORRIRA.Equipment.QualityMeasurement.Utils
{
    public sealed class VoiceQualityMeasurementScheduler
    {
        #region Members
        //last time a dtmf part was sent or received, used for call time estimation on the fly
        DateTime lastDtmfFinishTime = new DateTime();
        //Start index for audio events in the log that has to respect the audio sync
        //only audio events that follow this log index count       
        int startLogIndex = -1;
        //synchronization time offset of terminal, used for MO summary results
        UtcTime soSynchTime = new UtcTime();
        //synchronization time offset of terminal, used for MT summary results
        UtcTime moSynchTime = new UtcTime();
        //has soSynchTime been set on Terminal A or will start terminal synchronization be performed
        bool soSynchTimeSet = false;

        #endregion

        #region Properties
        /// <summary>
        /// Time when the next call order is sent (starts with call order A).
        /// </summary>
        public DateTime StartTime { get; internal set; }

        /// <summary>
        /// The time when the next call of the scheduler should be stopped.
        /// </summary>
        public DateTime NextVoiceQualityStopTime
        {
            get
            {
                if (!this.OrderSent)
                    return new DateTime();

                //next voice quality stop is the first stop after present time
                int i = 0;
                while (this.StartTime + new TimeSpan(0, 0, i * Interval) + new TimeSpan(0, 0, Duration) < DateTime.Now)
                {
                    i++;
                }

                return (this.StartTime + new TimeSpan(0, 0, i * Interval) + new TimeSpan(0, 0, Duration));
            }
        }

        public int MTCalls { get; set; }

        public int MOCalls { get; set; }

        public Int32 Interval { get; set; }

        public Int32 Duration { get; set; }

        /// <summary>
        /// The difference between start time of first call and end time of last call in seconds.
        /// </summary>
        public int CalculatedDuration
        {
            get
            {
                return Convert.ToInt32((NextVoiceQualityStopTime - this.LastDtmfFinishTime).TotalSeconds);
            }
        }

        /// <summary>
        /// Gets totalCycles.
        /// </summary>
        public Int32 NumberOfLoops { get; set; }

        /// <summary>
        /// Last time a DTMF was received
        /// </summary>
        public DateTime LastDtmfFinishTime
        {
            get { return lastDtmfFinishTime; }
            set
            {
                lastDtmfFinishTime = value;

                if (StartTime == new DateTime())
                {
                    StartTime = value;
                }
            }
        }

        /// <summary>
        /// Returns whether a workorder has been sent or not.
        /// </summary>
        public bool OrderSent
        {
            get
            {
                DateTime startTime = StartTime;
                return (false == startTime.Equals(new DateTime()));
            }
        }

        //Start index for audio events in the log that has to respect the audio sync
        //only audio events that follow this log index count       
        public int StartLogIndex
        {
            get { return startLogIndex; }
            internal set
            {
                if (startLogIndex == -1)
                {
                    startLogIndex = value;
                }
            }
        }

        /// <summary>
        /// Sets the time when synchronization time offset has to be 0. Is only effective if value has not been set before within current test case.
        /// </summary>
        public UtcTime SetSynchTime
        {
            set
            {
                if (false == soSynchTimeSet)
                {
                    soSynchTime = value;
                }

                moSynchTime = value;

                soSynchTimeSet = true;
            }
        }
        #endregion

        public UtcTime GetSynchTime(CallDirection direction)
        {
            if (direction == CallDirection.SO)
            {
                return soSynchTime;
            }
            else
            {
                return moSynchTime;
            }
        }

        public VoiceQualityMeasurementScheduler()
        {
            Initialize();
        }

        /// <summary>
        /// Resets all properties to initial values. E.g during test stops.
        /// </summary>
        public void Initialize()
        {
            //initialize settings on the fly
            MTCalls = 3;
            MOCalls = 2;
            Interval = 180;
            Duration = 120;
            NumberOfLoops = 0;

            this.StartTime = new DateTime();
            this.lastDtmfFinishTime = new DateTime();
            soSynchTime = UtcTime.Now;
            moSynchTime = UtcTime.Now;
            soSynchTimeSet = false;
            startLogIndex = -1;
        }

        #region internal methodes

        public bool ExtendCalltime(SessionContext<VoiceQualitySettings> sessionContext, AudioHandler audHandler, WaitHandle cancelE)
        {
            bool result = false;

            Tracer.Write(TraceCategory.Debug, TraceEventType.Verbose, "OrderSent: {0}", OrderSent);
            if (!OrderSent)
            {
                return result;
            }

            TimeSpan callTimeLeft = NextVoiceQualityStopTime - DateTime.Now;

            TimeSpan margin = new TimeSpan(0, 0, 1);

            if (callTimeLeft > sessionContext.Settings.Duration + margin)
            {
                Tracer.Write(TraceCategory.Debug, TraceEventType.Verbose, "call time left {0} is longer than duration {1}", callTimeLeft, sessionContext.Settings.Duration);
                return true;
            }

            //this should be absolutly rare, id est noteworthy
            if (callTimeLeft <= new TimeSpan(0, 0, 2))
            {
                Tracer.Write(TraceCategory.Debug, TraceEventType.Verbose, "call time left, too, too short, waiting 10s extra", callTimeLeft);
                return result;
            }

            sessionContext.ReportProgress(new ProgressReport(NORRIRAResources.PrematureEndOfCall));
            Tracer.Write(TraceCategory.Debug, TraceEventType.Verbose, "calltime too short, extending by {0}s, now: {1}, lastDtmf: {2}, limit: {3}", callTimeLeft.TotalSeconds, this.LastDtmfFinishTime.ToLongTimeString(),
                DateTime.Now.ToLongTimeString(), this.NextVoiceQualityStopTime.ToLongTimeString());

            //end signal has not been sent in time
            if (audHandler != null)
            {
                audHandler.RequestStop(AudioSyncStopCause.Error);
                result = true;
            }

            if (sessionContext.WaitAny(new WaitHandle[] { cancelE }, callTimeLeft - margin) != WaitHandle.WaitTimeout)
            {
                Tracer.Write(TraceCategory.Debug, TraceEventType.Verbose, "waiting for end of call has been cancelled");
            }

            Tracer.Write(TraceCategory.Debug, TraceEventType.Verbose, "leaving extend calltime method with result");
            return result;
        }

        #endregion
    }
}
