/*
 * Runs one measurement item through a session: Start initializes it, subscribes to its buffer and
 * finish events and starts recording, and Stop undoes those steps. Incoming audio becomes numbered
 * frames raised through OnNewAudioFrame, while AddTargetFrameNumber queues frames at which stored
 * samples must play. With delayed play supported, device frame numbers are used and the item
 * schedules playback itself; otherwise a background thread re-cuts buffers into fixed-size frames,
 * numbers them and starts playback when a queued target is reached. Frame numbers wrap at 65536
 * and are compared by half-range distance. Failures go to LastError and OnError rather than being
 * thrown.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Threading;
using NORRIRA.AcuDevices;
using NORRIRA.AcuR2Api;
using NORRIRA.Core;
using NORRIRA.Core.Trace;
using NORRIRA.DataModel;
using NORRIRA.Equipment.QualityMeasurement.Common.AudioSync;
using NORRIRA.Services;
using NORRIRA.SoftDspController.Properties;

namespace NORRIRA.SoftDspController
{
    /// <summary>
    /// Inherits IDisposableImpl, whose Disposed flag backs IsDisposed and whose OnDispose hook is
    /// overridden further down to stop the item and drop every subscriber.
    /// </summary>
    public class SoftDspGroup : IDisposableImpl
    {
        /// <summary>
        /// Half of the frame-number range: a forward difference below it counts as newer, and a
        /// backward difference beyond it is read as a wrap-around, so 10 to 20 is newer while 20 to
        /// 10 is older.
        /// </summary>
        private const Int32 MidFrameNumber = 0x8000;   //32768
        /// <summary>
        /// Size of the frame-number space: numbers run from 0 to 65535, the simulated counter falls
        /// back to 0 after 65535, and the forward distance of a wrapped target is this value minus
        /// its backward gap.
        /// </summary>
        private const Int32 MaxFrameNumber = 0x10000;  //65536

        #region Variables

        // Avoids playing the same sample repeatedly in a short time (less than 100ms) for FW AAC.
        private const Int32 DoubleInjectThreshold = 100;

        // Target frame numbers which are closer than this threshold to the current frame number are ignored.
        private const Int32 MinValidTargetFrameNumberThreshold = 10;

        /// <summary>
        /// Backing delegates for OnMeasurementState, OnError and OnNewAudioFrame; they are swapped
        /// atomically by the event accessors and set to null in OnDispose, after which nothing is
        /// raised.
        /// </summary>
        private EventHandler<SoftDspStateEventArgs> evHandlerMessageSink;
        private EventHandler<SoftDspErrorEventArgs> evHandlerErrorSink;
        private EventHandler<SoftDspAudioFrameEventArgs> evHandlerAudioFrameSink;

        /// <summary>
        /// Assigned only when Start chooses simulated mode; Stop and OnDispose pass it to
        /// AbortRunningThread whichever mode ran.
        /// </summary>
        private Thread threadProcessAudioBuffer;
        /// <summary>
        /// Newest frame number seen: in delayed-play mode the device number of the last published
        /// buffer, in simulated mode the counter written by ProcessAudioBuffer; -1 means no frame
        /// yet, and IsValidTargetFrameNumber measures targets against it.
        /// </summary>
        private Int32 currentFrameNumber;
        /// <summary>
        /// Sample index of the last successful StartPlay, compared in AddTargetFrameNumber to spot
        /// the same sample being requested again.
        /// </summary>
        private Int32 currentSampleIndex;
        /// <summary>
        /// Simulated mode only: device frame number of the last queued buffer, used solely to drop
        /// buffers that arrive out of order before they reach the queue.
        /// </summary>
        private Int32 currentBufferFrameNumber;
        /// <summary>
        /// Frame number of the last successful StartPlay; IsValidTargetFrameNumber rejects targets
        /// that are not beyond it, and AddTargetFrameNumber compares it with currentFrameNumber to
        /// tell whether that play has been reached.
        /// </summary>
        private Int32 currentTargetFrameNumber;
        /// <summary>
        /// Pending targets; keying by frame number means a frame can hold only one pending sample,
        /// and the code reads First() as the next target to try and Last() as the most recently
        /// added one.
        /// </summary>
        private Dictionary<Int32, Tuple<Int32, Int32>> targetFrameNumberList; // dictionary key ==> frame number, value.Item1 ==> Offset, value.Item2 ==> index.
        /// <summary>
        /// Volatile because the background thread's loop tests it while Start sets it for each
        /// session; its public view is UseSimulatedFrameNumber.
        /// </summary>
        private volatile Boolean useSimulatedFrameNumber;
        /// <summary>
        /// Hand-off queue from the buffer event to ProcessAudioBuffer; the queue object is also the
        /// Monitor used for Wait and PulseAll, and it is replaced by a fresh instance when the
        /// thread exits.
        /// </summary>
        private volatile ConcurrentQueue<SoftDspItemBufferReceivedEventArgs> queueAudioBuffer;
        /// <summary>
        /// Pause in milliseconds that SendDtmfDigits sleeps between two digits, read from
        /// AcuR2Helper by the public constructor.
        /// </summary>
        private Int32 dtmfInterval;
        private Guid id;
        private Boolean isRunning;
        /// <summary>
        /// Last reported error, written by SendError and cleared by Start; Stop reports StopMeasure
        /// only while it is null.
        /// </summary>
        private SoftDspException lastError;
        private SoftDspItem softDspItem;

        #endregion Variables

        #region Constructors

        /// <summary>
        /// Chains to the private constructor, which sets the counters and collections, then stores
        /// the item and the dtmfInterval pause.
        /// </summary>
        public SoftDspGroup(SoftDspItem initialItem)
            : this()
        {
            InitialItem = initialItem;
            dtmfInterval = AcuR2Helper.DtmfInterval;
        }

        /// <summary>
        /// Sets every frame counter to -1, meaning none seen yet, and creates the Id that also
        /// names the background thread.
        /// </summary>
        private SoftDspGroup()
        {
            currentFrameNumber = -1;  // current frame number of audio.
            currentSampleIndex = -1;
            currentBufferFrameNumber = -1;
            currentTargetFrameNumber = -1;
            targetFrameNumberList = new Dictionary<Int32, Tuple<Int32, Int32>>();
            queueAudioBuffer = new ConcurrentQueue<SoftDspItemBufferReceivedEventArgs>();
            Id = Guid.NewGuid();
            IsPlaying = false;

            targetFrameNumberList = new Dictionary<int, Tuple<int, int>>();
        }

        #endregion Constructors

        #region Public methods

        /// <summary>
        /// Returns true at once when already running; otherwise it resets all session state,
        /// initializes the item, picks the frame-number mode and starts recording, returning true
        /// only when StartRecord reports NoError. Every failure, including exceptions, is routed to
        /// OnError and leaves IsRunning false.
        /// </summary>
        public Boolean Start()
        {
            if (IsRunning)
            {
                return true;
            }

            Boolean ret = false;
            try
            {
                // Clearing the previous error matters because Stop sends StopMeasure only when
                // LastError is null.
                LastError = null;
                IsPlaying = false;
                currentFrameNumber = -1;
                currentSampleIndex = -1;
                currentBufferFrameNumber = -1;
                currentTargetFrameNumber = -1;
                targetFrameNumberList.Clear();
                Trace("Start");

                // StartMeasure goes out before initialization, so listeners see it even when the
                // item then fails to initialize.
                SendMeasurementState(SoftDspState.StartMeasure);
                // OnInitItemsForExecution reports its own failure through OnError, so a false
                // result needs no further message here and Start simply returns false.
                if (OnInitItemsForExecution())
                {
                    // Determine if we should start the simulated frame number thread.
                    useSimulatedFrameNumber = !InitialItem.IsDelayPlaySupported;
                    // Delayed-play items get no thread: the device supplies frame numbers and
                    // schedules playback, so only simulated mode needs ProcessAudioBuffer to count
                    // frames.
                    if (useSimulatedFrameNumber)
                    {
                        Trace("Create a thread to process audio buffers.");
                            // A background thread does not keep the process alive, and its name
                            // carries this group's Id to tell groups apart in traces.
                            threadProcessAudioBuffer = new Thread(ProcessAudioBuffer) { IsBackground = true, Name = String.Format(CultureInfo.InvariantCulture, "{0}.ProcessAudioBuffer", this.Id) };
                        threadProcessAudioBuffer.Start();
                    }

                    // With no samples, EmptySampleFileList is reported and recording is not
                    // started.
                    if (InitialItem.SampleList.Count > 0)
                    {
                        // Update the software status to software measuring status from software initial status.
                        SendMeasurementState(SoftDspState.Measuring);

                        // Handlers are attached before StartRecord and detached again if it fails,
                        // so a failed start leaves no subscription behind.
                        InitialItem.OnBufferReceived += new EventHandler<SoftDspItemBufferReceivedEventArgs>(OnItemBufferReceived);
                        InitialItem.OnFinishPlaying += new EventHandler<SoftDspItemFinishPlayEventArgs>(OnItemFinishPlaying);
                        
                        SoftDspError sRecordRet = InitialItem.StartRecord();

                        if (sRecordRet == SoftDspError.NoError)
                        {
                            // IsRunning turns true only here, after recording started; until then
                            // OnItemBufferReceived, OnItemFinishPlaying and AddTargetFrameNumber
                            // ignore their input.
                            IsRunning = true;
                            ret = true;
                        }
                        else
                        {
                            // Removing a new delegate instance works because delegates compare
                            // equal when target and method match.
                            InitialItem.OnBufferReceived -= new EventHandler<SoftDspItemBufferReceivedEventArgs>(OnItemBufferReceived);
                            InitialItem.OnFinishPlaying -= new EventHandler<SoftDspItemFinishPlayEventArgs>(OnItemFinishPlaying);

                            // The message combines the device label with the short text of the
                            // returned error code through the shared resource format.
                            SendError(sRecordRet,
                                  String.Format(
                                      CultureInfo.InvariantCulture,
                                      Resource.StringEqAndDescription,
                                      InitialItem.AcuDeviceDescriptor.DeviceLabel,
                                      ExtendsSoftDspError.ShortDescription(sRecordRet)));
                        }

                    }
                    else
                    {
                        SendError(SoftDspError.EmptySampleFileList);
                    }

                }
            }
            catch (SoftDspException e)
            {
                // Exceptions from the item or from event listeners become OnError notifications; a
                // SoftDspException keeps its own code, anything else becomes OthersError with the
                // exception attached.
                SendError(e);
            }
            catch (Exception e)
            {
                SendError(SoftDspError.OthersError, e);
            }

            return ret;
        }
        /// <summary>
        /// Does nothing unless running. IsRunning is cleared first so the buffer and finish
        /// handlers and the background loop stop acting, then handlers are detached, the thread is
        /// aborted and the item stopped. A non-normal termination passes true as the second
        /// StopRunningItem argument, and StopMeasure is sent only for normal termination with no
        /// recorded error.
        /// </summary>
        public void Stop(Boolean normalTermination)
        {
            if (IsRunning)
            {
                Trace("Stop");
                IsRunning = false;
                InitialItem.OnBufferReceived -= new EventHandler<SoftDspItemBufferReceivedEventArgs>(OnItemBufferReceived);
                InitialItem.OnFinishPlaying -= new EventHandler<SoftDspItemFinishPlayEventArgs>(OnItemFinishPlaying);
                Trace("Unregister event handlers OnBufferReceived and OnFinishPlaying");

                SoftDspManager.AbortRunningThread(threadProcessAudioBuffer);
                Trace("Abort the running thread done");

                SoftDspManager.StopRunningItem(InitialItem, !normalTermination, true, false);
                Trace("Stop the measurement item done");
                if (normalTermination && LastError == null)
                {
                    Trace("Set measurement as done last");
                    SendMeasurementState(SoftDspState.StopMeasure);
                    Trace("Set measurement as done last done");
                }
            }
         }

        /// <summary>
        /// Plays each character in turn and sleeps dtmfInterval between two, never after the last.
        /// It stops at the first character that cannot be mapped or played and returns false,
        /// leaving earlier digits already sent; an empty string returns true. For "12#" the samples
        /// 101, 102 and 110 are played with two pauses.
        /// </summary>
        public Boolean SendDtmfDigits(String digits)
        {
            for (Int32 i = 0; i < digits.Length; i++)
            {
                if (!SendDtmfDigit(digits[i]))
                {
                    return false;
                }

                if (i < digits.Length - 1)
                {
                    Thread.Sleep(dtmfInterval);
                }
            }

            return true;
        }

        /// <summary>
        /// Maps the character to a sample index, looks up that sample and plays it at once with
        /// true as the second StartPlay argument; an unmapped character returns false without
        /// touching the item. FindSampleInfo returns null when the list lacks the index, and that
        /// null is passed on to StartPlay.
        /// </summary>
        private bool SendDtmfDigit(char digit)
        {
            int sampleIndex = DigitToSampleIndex(digit);
            if (sampleIndex == int.MaxValue)
            {
                return false;
            }

            AcuDeviceSampleInfo sampleInfo = FindSampleInfo(sampleIndex);

            return InitialItem.StartPlay(sampleInfo, true) == SoftDspError.NoError;
        }

        /// <summary>
        /// Decimal digits map to 100 plus their value, so '7' gives 107, '*' gives 111 and '#'
        /// gives 110; any other character gives Int32.MaxValue, which SendDtmfDigit treats as
        /// unmapped.
        /// </summary>
        private static int DigitToSampleIndex(char digit)
        {
            if (Char.IsDigit(digit))
            {
                return int.Parse(digit.ToString(CultureInfo.InvariantCulture), CultureInfo.InvariantCulture) + 100;
            }

            switch (digit)
            {
                case '*':
                    return 111;
                case '#':
                    return 110;
                default:
                    return Int32.MaxValue;
            }
        }

        /// <summary>
        /// Ignored unless running. In simulated mode every target is queued and later fired by
        /// ProcessAudioBuffer. In delayed-play mode only DoubleTalk measurements act: while
        /// playing, the target is queued unless it restarts the same sample; when idle with pending
        /// targets, it is queued and the oldest valid pending one is started; when idle with none,
        /// it is played at once and queued only if that fails. Other measurement types in
        /// delayed-play mode leave addToList false, so nothing happens.
        /// </summary>
        public void AddTargetFrameNumber(Int32 frameNumber, Int32 sampleOffset, Int32 sampleIndex)
        {
            if (IsRunning && InitialItem != null)
            {
                Trace("AddTargetFrameNumber. FrameNumber: {0}, Offset: {1}, Index: {2}", frameNumber, sampleOffset, sampleIndex);

                Boolean addToList = false;
                if (useSimulatedFrameNumber)
                {
                    addToList = true;
                }
                else if (InitialItem.AcuDeviceDescriptor.MeasurementType == VoiceQualityMeasurementType.DoubleTalk)
                {
                    if (IsPlaying)
                    {
                        // Restart case: queue empty, same sample as the current play, new frame
                        // fewer than 100 frames past the current target, and the current target
                        // not yet reached. Example: target 500, current frame 480, same sample
                        // requested for 550: 550 - 500 = 50 and 480 < 500, so the pending play is
                        // stopped and rescheduled for 550.
                        if (targetFrameNumberList.Count == 0 &&
                            currentSampleIndex == sampleIndex && // avoid double inject in continuous way
                            frameNumber - currentTargetFrameNumber < DoubleInjectThreshold &&
                            currentFrameNumber < currentTargetFrameNumber)
                        {
                            Trace(TraceEventType.Information, "Stop double play!!  FrameNumber:{0}", frameNumber);
                            StopPlay(); // stop current play since some one will call this function to replay the same sample after some time no matter current play ends or not.
                            // If the replacement play fails, the frame falls through to the queue
                            // below instead of being lost.
                            addToList = !StartPlay(frameNumber, sampleOffset, sampleIndex);
                        }
                        else
                        {
                            addToList = true;
                        }
                    }
                    else if (targetFrameNumberList.Count > 0)
                    {
                        addToList = true;
                        // The new frame is added to the dictionary only further down, so this call
                        // considers earlier pending targets, not the one just passed in.
                        PlayNextTargetFrameNumber();
                    }
                    else
                    {
                        addToList = !StartPlay(frameNumber, sampleOffset, sampleIndex);
                    }
                }

                // A frame already pending keeps its first sample, and frames that
                // IsValidTargetFrameNumber rejects are not queued at all.
                if (addToList && !targetFrameNumberList.ContainsKey(frameNumber) && IsValidTargetFrameNumber(frameNumber))
                {
                    if (targetFrameNumberList.Count > 0)
                    {
                        var lastItem = targetFrameNumberList.Last();
                        // When the newest pending entry has the same sample and lies fewer than
                        // 100 frames before the new one, it is dropped and replaced. Example:
                        // pending 1000 with sample 3, then 1050 with sample 3 arrives: 1000 is
                        // removed and 1050 added. The difference is signed, so a new frame below
                        // the last one also meets the condition.
                        if (lastItem.Value.Item2 == sampleIndex &&   // avoid double inject
                            frameNumber - lastItem.Key < DoubleInjectThreshold)
                        {
                            Trace(TraceEventType.Information, "Double inject occurs, remove target frame number, {0}", lastItem.Key);
                            targetFrameNumberList.Remove(lastItem.Key); // remove the target frame number which is ahead to make sure that the current play will be triggered at the target frame number
                        }
                    }

                    targetFrameNumberList.Add(frameNumber, new Tuple<int, int>(sampleOffset, sampleIndex));
                }
            }
        }

        #endregion Public methods

        #region Public properties

        /// <summary>
        /// Assigned once in the constructor and used to name the background thread.
        /// </summary>
        public Guid Id
        {
            get
            {
                return id;
            }

            private set
            {
                id = value;
            }
        }

        /// <summary>
        /// True from a successful Start until Stop; the handlers, AddTargetFrameNumber,
        /// PlayNextTargetFrameNumber and the background loop all test it before acting.
        /// </summary>
        public Boolean IsRunning
        {
            get
            {
                return isRunning;
            }
            protected set
            {
                isRunning = value;
            }
        }

        public SoftDspException LastError
        {
            get
            {
                return lastError;
            }
            protected set
            {
                lastError = value;
            }
        }

        /// <summary>
        /// Set by a successful StartPlay and cleared by Start, a successful StopPlay and the item's
        /// finish event; AddTargetFrameNumber uses it to choose between queuing and playing at
        /// once.
        /// </summary>
        public bool IsPlaying { get; protected set; }

        /// <summary>
        /// Reports which frame-number mode Start picked; it keeps the value of the last Start after
        /// Stop.
        /// </summary>
        public Boolean UseSimulatedFrameNumber
        {
            get
            {
                return useSimulatedFrameNumber;
            }
        }

        #endregion Public properties

        #region IDisposable Members

        /// <summary>
        /// Exposes the base class flag; AppendAudioBuffer checks it before raising frames.
        /// </summary>
        public Boolean IsDisposed
        {
            get
            {
                return base.Disposed;
            }
        }

        /// <summary>
        /// called when [dispose]
        /// </summary>
        /// <param name="disposing">if set to <c>true</c> [disposing].</param>
        /// Note: managed resource must be release there else event cannot be raised during Dispose().
        protected override void OnDispose(Boolean disposing)
        {
            // Runs cleanup only for explicit disposal: the item is stopped with true for all three
            // flags whether or not the group is running, then the thread is aborted. The finally
            // block drops every subscriber and pending target even if those calls throw.
            if (disposing)
            {
                try
                {
                    SoftDspManager.StopRunningItem(InitialItem, true, true, true);
                    SoftDspManager.AbortRunningThread(threadProcessAudioBuffer);
                }
                finally
                {
                    // clear events/event handlers
                    evHandlerErrorSink = null;
                    evHandlerMessageSink = null;
                    evHandlerAudioFrameSink = null;
                    targetFrameNumberList.Clear();
                }
            }
        }

        #endregion IDisposable Members

        #region Events

        
        /// <summary>
        /// Lock-free add and remove: each pass reads the field, builds the combined or reduced
        /// delegate and stores it only if the field still holds the value read; otherwise
        /// CompareExchange returns the newer value and the loop retries with it. OnError and
        /// OnNewAudioFrame use the same pattern.
        /// </summary>
        public event EventHandler<SoftDspStateEventArgs> OnMeasurementState
        {
            add
            {
                EventHandler<SoftDspStateEventArgs> localEvHandlerMessageSink = evHandlerMessageSink;
                EventHandler<SoftDspStateEventArgs> assumedEvHandlerMessageSink;
                do
                {
                    assumedEvHandlerMessageSink = localEvHandlerMessageSink;
                    // Delegate.Combine with a null current value yields just the new handler.
                    EventHandler<SoftDspStateEventArgs> newEvHandlerMessageSink = (EventHandler<SoftDspStateEventArgs>)Delegate.Combine(assumedEvHandlerMessageSink, value);
                    localEvHandlerMessageSink = Interlocked.CompareExchange(ref evHandlerMessageSink, newEvHandlerMessageSink, assumedEvHandlerMessageSink);
                } while (localEvHandlerMessageSink != assumedEvHandlerMessageSink);
            }

            remove
            {
                EventHandler<SoftDspStateEventArgs> localEvHandlerMessageSink = evHandlerMessageSink;
                EventHandler<SoftDspStateEventArgs> assumedEvHandlerMessageSink;
                do
                {
                    assumedEvHandlerMessageSink = localEvHandlerMessageSink;
                    // Removing a handler that is not subscribed leaves the list unchanged, and
                    // removing the last one yields null.
                    EventHandler<SoftDspStateEventArgs> newEvHandlerMessageSink = (EventHandler<SoftDspStateEventArgs>)Delegate.Remove(assumedEvHandlerMessageSink, value);
                    localEvHandlerMessageSink = Interlocked.CompareExchange(ref evHandlerMessageSink, newEvHandlerMessageSink, assumedEvHandlerMessageSink);
                } while (localEvHandlerMessageSink != assumedEvHandlerMessageSink);
            }
        }

        /// <summary>
        /// Receives every error passed to SendError, with the stored exception as payload, on the
        /// thread that hit the error.
        /// </summary>
        public event EventHandler<SoftDspErrorEventArgs> OnError
        {
            add
            {
                EventHandler<SoftDspErrorEventArgs> localEvHandlerErrorSink = evHandlerErrorSink;
                EventHandler<SoftDspErrorEventArgs> assumedEvHandlerErrorSink;
                do
                {
                    assumedEvHandlerErrorSink = localEvHandlerErrorSink;
                    EventHandler<SoftDspErrorEventArgs> newEvHandlerErrorSink = (EventHandler<SoftDspErrorEventArgs>)Delegate.Combine(assumedEvHandlerErrorSink, value);
                    localEvHandlerErrorSink = Interlocked.CompareExchange(ref evHandlerErrorSink, newEvHandlerErrorSink, assumedEvHandlerErrorSink);
                } while (localEvHandlerErrorSink != assumedEvHandlerErrorSink);
            }

            remove
            {
                EventHandler<SoftDspErrorEventArgs> localEvHandlerErrorSink = evHandlerErrorSink;
                EventHandler<SoftDspErrorEventArgs> assumedEvHandlerErrorSink;
                do
                {
                    assumedEvHandlerErrorSink = localEvHandlerErrorSink;
                    EventHandler<SoftDspErrorEventArgs> newEvHandlerErrorSink = (EventHandler<SoftDspErrorEventArgs>)Delegate.Remove(assumedEvHandlerErrorSink, value);
                    localEvHandlerErrorSink = Interlocked.CompareExchange(ref evHandlerErrorSink, newEvHandlerErrorSink, assumedEvHandlerErrorSink);
                } while (localEvHandlerErrorSink != assumedEvHandlerErrorSink);
            }
        }

        /// <summary>
        /// Raised once per published frame; in simulated mode it runs on the background thread,
        /// otherwise on whichever thread raised the item's buffer event.
        /// </summary>
        public event EventHandler<SoftDspAudioFrameEventArgs> OnNewAudioFrame
        {
            add
            {
                EventHandler<SoftDspAudioFrameEventArgs> localEvHandlerAudioFrameSink = evHandlerAudioFrameSink;
                EventHandler<SoftDspAudioFrameEventArgs> assumedEvHandlerAudioFrameSink;
                do
                {
                    assumedEvHandlerAudioFrameSink = localEvHandlerAudioFrameSink;
                    EventHandler<SoftDspAudioFrameEventArgs> newEvHandlerAudioFrameSink = (EventHandler<SoftDspAudioFrameEventArgs>)Delegate.Combine(assumedEvHandlerAudioFrameSink, value);
                    localEvHandlerAudioFrameSink = Interlocked.CompareExchange(ref evHandlerAudioFrameSink, newEvHandlerAudioFrameSink, assumedEvHandlerAudioFrameSink);
                } while (localEvHandlerAudioFrameSink != assumedEvHandlerAudioFrameSink);
            }

            remove
            {
                EventHandler<SoftDspAudioFrameEventArgs> localEvHandlerAudioFrameSink = evHandlerAudioFrameSink;
                EventHandler<SoftDspAudioFrameEventArgs> assumedEvHandlerAudioFrameSink;
                do
                {
                    assumedEvHandlerAudioFrameSink = localEvHandlerAudioFrameSink;
                    EventHandler<SoftDspAudioFrameEventArgs> newEvHandlerAudioFrameSink = (EventHandler<SoftDspAudioFrameEventArgs>)Delegate.Remove(assumedEvHandlerAudioFrameSink, value);
                    localEvHandlerAudioFrameSink = Interlocked.CompareExchange(ref evHandlerAudioFrameSink, newEvHandlerAudioFrameSink, assumedEvHandlerAudioFrameSink);
                } while (localEvHandlerAudioFrameSink != assumedEvHandlerAudioFrameSink);
            }
        }
        /// <summary>
        /// The one item this group drives, set by the public constructor; many methods guard
        /// against it being null.
        /// </summary>
        public SoftDspItem InitialItem
        {
            get
            {
                return softDspItem;
            }
            protected set
            {
                softDspItem = value;
            }
        }
        #endregion Events

        #region Private methods

        /// <summary>
        /// Initializes the item and stops any current play so no sample sounds before a target asks
        /// for it. A null item or a false Init reports ItemInitFailure; SoftDspException is
        /// reported as is, AcuException is wrapped as the inner exception of OthersError, and any
        /// other exception keeps only its message. Every failure returns false.
        /// </summary>
        private Boolean OnInitItemsForExecution()
        {
            //this initial setting is to avoid "use of unassigned variable" error in last line.
            Boolean result = false;

            try
            {
                if (InitialItem != null && InitialItem.Init())
                {
                    // Stop the first play item in the play list to make sure that the sample isn't be played unexpected.
                    InitialItem.StopPlay();
                    result = true;
                }
                else
                {
                    SendError(SoftDspError.ItemInitFailure);
                }
            }
            catch (SoftDspException e)
            {
                SendError(e);
                return false;
            }
            catch (AcuException e)
            {
                SendError(SoftDspError.OthersError, e);
                return false;
            }
            catch (Exception e)
            {
                SendError(SoftDspError.OthersError, e.Message);
                return false;
            }

            return result;
        }

        /// <summary>
        /// In simulated mode the sample is played immediately, because only
        /// OnTargetFrameNumberChanged calls this then, when the counted frame equals the target; in
        /// delayed-play mode the frame and offset go to the item, but only after
        /// IsValidTargetFrameNumber accepts the frame. An invalid frame is only traced, while an
        /// error code from the item goes to OnError. Returns true only for NoError.
        /// </summary>
        private Boolean StartPlay(Int32 frameNumber, Int32 sampleOffset, Int32 targetSampleIndex)
        {
            Trace("StartPlay, Frame Number: {0}, Sample Offset: {1}, Target Sample Index: {2}, currentFrameNumber: {3}", frameNumber, sampleOffset, targetSampleIndex, currentFrameNumber);

            if (InitialItem == null)
            {
                return false;
            }

            SoftDspError spError = SoftDspError.NoError; 
            if (useSimulatedFrameNumber)
            {
                spError = InitialItem.StartPlay(FindSampleInfo(targetSampleIndex), false);
            }
            else if (IsValidTargetFrameNumber(frameNumber))
            {
                spError = InitialItem.StartPlay(frameNumber, sampleOffset, FindSampleInfo(targetSampleIndex));
            }
            else
            {
                Trace("The input target frame number ({0}) is invalid for target sample index ({1}), current frame ({2}), or is too close with current frame number which must be greater than {3}. Skip this target.", frameNumber, targetSampleIndex, currentFrameNumber, MinValidTargetFrameNumberThreshold);
                return false;
            }
            
            if (spError == SoftDspError.NoError)
            {
                // Recording the sample and target lets later calls detect repeats and reject
                // targets that are not beyond this one.
                currentSampleIndex = targetSampleIndex;
                currentTargetFrameNumber = frameNumber;
                IsPlaying = true;
            }
            else
            {
                SendError(spError, String.Format(CultureInfo.InvariantCulture, Resource.StringEqAndDescription,
                             InitialItem.AcuDeviceDescriptor.DeviceLabel,
                             ExtendsSoftDspError.ShortDescription(spError)));
            }

            return spError == SoftDspError.NoError;
        }

        /// <summary>
        /// IsPlaying is cleared only when the item confirms the stop; a null item or a failed stop
        /// returns false and leaves it set.
        /// </summary>
        private Boolean StopPlay()
        {
            if (InitialItem != null)
            {
                if (InitialItem.StopPlay())
                {
                    IsPlaying = false;
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Walks pending targets from First(): invalid ones are removed and skipped, and the first
        /// valid one is started, being removed only if StartPlay succeeds; at most one play is
        /// attempted. Example with current frame 800 and no play yet: pending 5 is 795 behind, not
        /// a wrap, so it is dropped; pending 900 is 100 ahead and is started.
        /// </summary>
        private void PlayNextTargetFrameNumber()
        {
            if (IsRunning)
            {
                while (targetFrameNumberList.Count > 0)
                {
                    var setFrameNumber = targetFrameNumberList.First();
                    if (!IsValidTargetFrameNumber(setFrameNumber.Key))
                    {
                        Trace("The input target frame number ({0}) is invalid for target sample index ({1}), current frame ({2}), or is too close with current frame number which must be greater than {3}. Skip this target.", setFrameNumber.Key, setFrameNumber.Value.Item2, currentFrameNumber, MinValidTargetFrameNumberThreshold);
                        targetFrameNumberList.Remove(setFrameNumber.Key);
                        continue;
                    }

                    if (StartPlay(setFrameNumber.Key, setFrameNumber.Value.Item1, setFrameNumber.Value.Item2))
                    {
                        targetFrameNumberList.Remove(setFrameNumber.Key);
                    }

                    break;
                }
            }
        }

        /// <summary>
        /// Simulated mode only: called by ProcessAudioBuffer for each counted frame of a DoubleTalk
        /// measurement. A target fires only on an exact key match, and its entry is removed before
        /// StartPlay, so it is tried once even if playing fails.
        /// </summary>
        private void OnTargetFrameNumberChanged(Int32 newFrameNumber)
        {
            if (IsRunning && InitialItem != null)
            {
                if (targetFrameNumberList.ContainsKey(newFrameNumber))
                {
                    Int32 item1 = targetFrameNumberList[newFrameNumber].Item1;
                    Int32 item2 = targetFrameNumberList[newFrameNumber].Item2;

                    targetFrameNumberList.Remove(newFrameNumber);
                    StartPlay(newFrameNumber, item1, item2);
                }
            }
        }

        /// <summary>
        /// Buffers that arrive while not running, or null arguments, are dropped.
        /// </summary>
        private void OnItemBufferReceived(object sender, SoftDspItemBufferReceivedEventArgs e)
        {
            if (IsRunning && e != null)
            {
                AddNewAudioBuffer(e);
            }
        }

        /// <summary>
        /// A finished play clears IsPlaying; in delayed-play mode the next pending target is
        /// scheduled right away, while simulated mode waits for ProcessAudioBuffer to reach the
        /// next target frame.
        /// </summary>
        private void OnItemFinishPlaying(object sender, SoftDspItemFinishPlayEventArgs e)
        {
            if (IsRunning)
            {
                Trace("OnItemFinishPlaying");
                IsPlaying = false;
                if (!UseSimulatedFrameNumber) // Measurement with manual tapping doesn't depend on delayed play.
                {
                    PlayNextTargetFrameNumber();
                }
            }
        }

        /// <summary>
        /// Both branches drop a buffer whose frame number is not newer than the last accepted one.
        /// Simulated mode only queues the buffer for the background thread; delayed-play mode
        /// converts it to 16-bit samples and publishes it directly, updating currentFrameNumber
        /// after publishing. With the initial -1, frame 0 counts as newer because the difference is
        /// 1.
        /// </summary>
        private void AddNewAudioBuffer(SoftDspItemBufferReceivedEventArgs bufferReceivedEventArgs)
        {
            if (bufferReceivedEventArgs != null)
            {
                if (useSimulatedFrameNumber == true)
                {
                    if (!IsLargerFrameNumber(currentBufferFrameNumber, bufferReceivedEventArgs.FrameNumber))
                    {
                        // Drop the buffer out of order.
                        Trace("The coming frame {0} is ignored since it is less than the previousr one {1}.", bufferReceivedEventArgs.FrameNumber, currentBufferFrameNumber);
                        return;
                    }

                    currentBufferFrameNumber = bufferReceivedEventArgs.FrameNumber;
                    queueAudioBuffer.Enqueue(bufferReceivedEventArgs);
                    // PulseAll must hold the lock, and taking the same lock the consumer holds
                    // between its Count check and Wait means a buffer enqueued in that window
                    // still wakes it.
                    lock (queueAudioBuffer)
                    {
                        Monitor.PulseAll(queueAudioBuffer);
                    }
                }
                else
                {
                    if (!IsLargerFrameNumber(currentFrameNumber, bufferReceivedEventArgs.FrameNumber))
                    {
                        // Drop the buffer out of order.
                        Tracer.Write(TraceCategory.SoftDsp, TraceEventType.Verbose, GetTraceMessage(String.Format(CultureInfo.InvariantCulture, "[ID={0}] The coming frame {0} is ignored since it is less than the previousr one (current frame >= previous) {1}.", bufferReceivedEventArgs.FrameNumber, currentFrameNumber), true));
                        return;
                    }

                    // Only 8 kHz and 16 kHz are mapped; any other rate is published with a sample
                    // rate of 0.
                    Int32 sampleRate = 0;
                    switch (bufferReceivedEventArgs.SampleRate)
                    {
                        case AcuAudioSampleRate.SampleRate8kHz:
                            {
                                sampleRate = 8000;
                                break;
                            }
                        case AcuAudioSampleRate.SampleRate16kHz:
                            {
                                sampleRate = 16000;
                                break;
                            }
                    }
                    this.AppendAudioBuffer(bufferReceivedEventArgs.FrameNumber, sampleRate, ConvertByteArrayToShort(bufferReceivedEventArgs.GetAudioBuffer()));
                    this.currentFrameNumber = bufferReceivedEventArgs.FrameNumber;
                }
            }
        }

        /// <summary>
        /// Wraps the samples in a SyncAudioFrame without checksum and raises OnNewAudioFrame
        /// synchronously; nothing is raised after disposal, when not running, or with no
        /// subscriber.
        /// </summary>
        private void AppendAudioBuffer(Int32 frameNumber, Int32 sampleRate, Int16[] audioData)
        {
            if (IsDisposed == false && IsRunning && evHandlerAudioFrameSink != null)
            {
                SyncAudioFrame audioFrame = new SyncAudioFrame(frameNumber, sampleRate, audioData, SyncChecksum.None);
                evHandlerAudioFrameSink(this, new SoftDspAudioFrameEventArgs(audioFrame));
            }
        }

        /// <summary>
        /// Background loop for simulated mode. It sleeps on the queue monitor while the queue is
        /// empty, then drains it, appending each buffer's bytes to one running list and cutting 20
        /// ms frames of two-byte samples: 160 samples (320 bytes) at 8 kHz, 320 samples (640 bytes)
        /// at 16 kHz. Leftover bytes wait for the next buffer. Each frame gets the next counter
        /// value, is published, and for DoubleTalk may fire a pending target.
        /// </summary>
        private void ProcessAudioBuffer()
        {
            try
            {
                // Starts at 0 and is incremented before use, so the first frame is numbered 1.
                Int32 currentFrameNumberLocal = 0;
                List<byte> allAudioBuffer = new List<byte>();
                while (IsRunning && useSimulatedFrameNumber)
                {
                    lock (queueAudioBuffer)
                    {
                        if (queueAudioBuffer.Count == 0)
                        {
                            // Wait has no timeout; the thread resumes only after AddNewAudioBuffer
                            // pulses the queue.
                            Monitor.Wait(queueAudioBuffer);
                        }
                    }

                    while (queueAudioBuffer.Count > 0)
                    {
                        SoftDspItemBufferReceivedEventArgs bufferReceivedEventArgs = null;
                        if (queueAudioBuffer.TryDequeue(out bufferReceivedEventArgs))
                        {
                            Int32 sampleRate = 0;
                            Int32 bufferSampleNumber = 0;
                            switch (bufferReceivedEventArgs.SampleRate)
                            {
                                case AcuAudioSampleRate.SampleRate8kHz:
                                    {
                                        sampleRate = 8000;
                                        bufferSampleNumber = 160;
                                        break;
                                    }
                                case AcuAudioSampleRate.SampleRate16kHz:
                                    {
                                        sampleRate = 16000;
                                        bufferSampleNumber = 320;
                                        break;
                                    }
                            }

                            allAudioBuffer.AddRange(bufferReceivedEventArgs.GetAudioBuffer());
                            while (allAudioBuffer.Count >= bufferSampleNumber * 2)
                            {
                                // Wraps the counter: from 65535 the next value is 0 because 65536
                                // % 65536 == 0; otherwise it just increments.
                                if (((currentFrameNumberLocal + 1)) % MaxFrameNumber == 0)
                                {
                                    currentFrameNumberLocal = 0;
                                }
                                else
                                {
                                    currentFrameNumberLocal++;
                                }
                                // currentFrameNumber is updated before the frame is published and
                                // before the target check, so IsValidTargetFrameNumber sees the
                                // new position.
                                currentFrameNumber = currentFrameNumberLocal;

                                List<byte> cutBuffer = allAudioBuffer.GetRange(0, bufferSampleNumber * 2);
                                allAudioBuffer.RemoveRange(0, bufferSampleNumber * 2);
                                AppendAudioBuffer(currentFrameNumberLocal, sampleRate, ConvertByteArrayToShort(cutBuffer.ToArray()));

                                if (InitialItem.AcuDeviceDescriptor.MeasurementType == VoiceQualityMeasurementType.DoubleTalk)
                                {
                                    OnTargetFrameNumberChanged(currentFrameNumberLocal);
                                }

                                // Checked after each frame so Stop ends the loop without finishing
                                // the buffer.
                                if (IsRunning == false)
                                {
                                    break;
                                }
                            }
                        }

                        if (IsRunning == false)
                        {
                            break;
                        }
                    }
                }
            }
            finally
            {
                Trace("Exit ProcessAudioBuffer");
                // The queue is replaced on exit, so buffers left from this run are not handed to a
                // thread created by a later Start.
                queueAudioBuffer = new ConcurrentQueue<SoftDspItemBufferReceivedEventArgs>();
            }
        }

        /// <summary>
        /// Linear search returning the first sample with the index, or null when there is none or
        /// no item.
        /// </summary>
        private AcuDeviceSampleInfo FindSampleInfo(Int32 sampleIndex)
        {
            AcuDeviceSampleInfo sampleInfo = null;
            if (InitialItem != null)
            {
                foreach (AcuDeviceSampleInfo item in InitialItem.SampleList)
                {
                    if (item.SampleIndex == sampleIndex)
                    {
                        sampleInfo = item;
                        break;
                    }
                }
            }

            return sampleInfo;
        }

        /// <summary>
        /// Raised synchronously on the caller's thread; without a subscriber the state is dropped.
        /// </summary>
        private void SendMeasurementState(SoftDspState state)
        {
            if (evHandlerMessageSink != null)
            {
                evHandlerMessageSink(this, new SoftDspStateEventArgs(state));
            }
        }

        /// <summary>
        /// These overloads only build a SoftDspException from a code, message or inner exception
        /// and pass it to the last overload.
        /// </summary>
        private void SendError(SoftDspError error)
        {
            SendError(new SoftDspException(error));
        }

        private void SendError(String message)
        {
            SendError(new SoftDspException(message));
        }

        private void SendError(SoftDspError error, String message)
        {
            SendError(new SoftDspException(error, message));
        }

        private void SendError(SoftDspError error, Exception innerException)
        {
            SendError(new SoftDspException(error, innerException));
        }

        /// <summary>
        /// Stores the error as LastError, traces it without thread info and raises OnError; the
        /// handler is copied to a local first so a concurrent removal between the check and the
        /// call cannot leave a null to invoke. A null exception is ignored.
        /// </summary>
        private void SendError(SoftDspException errorException)
        {
            if (errorException != null)
            {
                lastError = errorException;

                TraceNoThreadInfo(TraceEventType.Error, "SendError {0}", errorException);
                
                EventHandler<SoftDspErrorEventArgs> localEvHandlerMessageSink = evHandlerErrorSink;
                if (localEvHandlerMessageSink != null)
                {
                    localEvHandlerMessageSink(this, new SoftDspErrorEventArgs(LastError));
                }
            }
        }

        /// <summary>
        /// Decides whether newFrameNumber follows oldFrameNumber on the wrapping 16-bit counter. An
        /// equal number returns false, so duplicates are dropped; a gap of exactly 32768 in either
        /// direction also returns false. Example: old 65530, new 3 gives -65527, below -32768, so 3
        /// counts as newer.
        /// </summary>
        private Boolean IsLargerFrameNumber(Int32 oldFrameNumber, Int32 newFrameNumber)
        {
            Int32 cursor = newFrameNumber - oldFrameNumber;
            if (cursor > 0)
            {
                //   if newNumber - oldNumber < MidFrameNumber, newNumber is larger than oldNumber.
                //   e.g. if newNumber = 1000 and oldNumber = 900, (1000-900) < MidFrameNumber, newNumber is larger than oldNumber.
                if (cursor < MidFrameNumber)
                {
                    //   normal case
                    return true;
                }
            }
            else if(cursor < -MidFrameNumber)
            {
                //   the frame number has overturned.
                //   e.g. if newNumber = 1000 and oldNumber = 65530, (1000 - 65530) is less than -MidFrameNumber, newNumber is larger than oldNumber.
                return true;
            }

            return false;
        }

        /// <summary>
        /// Turns each byte pair into one Int16 using BitConverter, so byte order follows the
        /// platform: on little-endian hardware {0x34, 0x12} becomes 0x1234. A null array or an odd
        /// length throws.
        /// </summary>
        static short[] ConvertByteArrayToShort(byte[] bytes)
        {
            if (bytes == null)
            {
                throw new ArgumentNullException("bytes");

            }
            if (bytes.Length % 2 != 0)
            {
                throw new ArgumentException("length is incorrect");
            }
            return Enumerable.Range(0, bytes.Length / 2).Select(i => BitConverter.ToInt16(bytes, i * 2)).ToArray();
        }

        /// <summary>
        /// Accepts a target only if it lies beyond the last played target and more than 10 frames
        /// ahead of the current frame, reading gaps over 32768 as wrap-around. With no play yet and
        /// current 100, target 111 is valid (11 ahead) and 110 is not. With current 65530, target 5
        /// is 65525 behind, so it is read as wrapped and valid because 65536 - 65525 = 11.
        /// </summary>
        private Boolean IsValidTargetFrameNumber(int targetFrameNumber)
        {
            // Two rules of to validate a target frame number.
            // rule 1.  Input target frame number shouldn't be equal to be ahead of enqueued frame number and the following played item from device.
            // rule 2.  Input target frame number shouldn't be close to current frame number.
            if (targetFrameNumber > currentTargetFrameNumber && targetFrameNumber < currentFrameNumber)
            {
                // targetFrameNumber is behind currentFrameNumber, it is valid only when the frame number has overturned.
                return currentFrameNumber - targetFrameNumber > MidFrameNumber &&
                       MaxFrameNumber - (currentFrameNumber - targetFrameNumber) > MinValidTargetFrameNumberThreshold;
            }

            // Target below the last played target: a gap of at most 32768 means it is not beyond
            // that target. A larger gap is a wrap-around, accepted when its forward distance from
            // the current frame, 65536 minus the backward gap, exceeds 10; otherwise the final
            // forward check decides.
            if (currentTargetFrameNumber > targetFrameNumber)
            {
                // currentTargetFrameNumber is ahead of targetFrameNumber
                if (currentTargetFrameNumber - targetFrameNumber <= MidFrameNumber)
                {
                    return false;
                }

                if (currentFrameNumber - targetFrameNumber > MidFrameNumber &&
                    MaxFrameNumber - (currentFrameNumber - targetFrameNumber) > MinValidTargetFrameNumberThreshold)
                {
                    return true;
                }
            }

            // Note: MinValidTargetFrameNumberThreshold avoids the measurement becoming stuck
            // when the target frame number is too close to the current frame number.
            return targetFrameNumber - currentFrameNumber > MinValidTargetFrameNumberThreshold;
        }

        #region Trace

        /// <summary>
        /// The trace helpers all end in the four-argument overload, which labels the entry with the
        /// device label, or an empty label when there is no item or descriptor, and formats the
        /// message with the invariant culture.
        /// </summary>
        private void Trace(String format, params object[] args)
        {
            Trace(true, TraceEventType.Verbose, format, args);
        }

        private void Trace(TraceEventType traceEventType, String format, params object[] args)
        {
            Trace(true, traceEventType, format, args);
        }

        private void TraceNoThreadInfo(TraceEventType traceEventType, String format, params object[] args)
        {
            Trace(false, traceEventType, format, args);
        }

        private void Trace(Boolean withThreadId, TraceEventType traceEventType, String format, params object[] args)
        {
            string deviceType = string.Empty;
            if (InitialItem != null)
            {
                if (InitialItem.AcuDeviceDescriptor != null)
                {
                    deviceType = (String)InitialItem.AcuDeviceDescriptor.DeviceLabel;
                }
            }

            string message = String.Format(CultureInfo.InvariantCulture, format, args);
            Tracer.Write(TraceCategory.SoftDsp, traceEventType, new TraceLabel(deviceType), GetTraceMessage(message, withThreadId));
        }

        #endregion Trace

        /// <summary>
        /// Prefixes the message with the class name and, by default, with the managed thread Id,
        /// which TraceNoThreadInfo leaves out.
        /// </summary>
        private string GetTraceMessage(string traceMsg, bool withThreadId = true)
        {
            if (!withThreadId)
            {
                return string.Format(CultureInfo.InvariantCulture, "SoftDspGroup ==> {0}", traceMsg);
            }

            return string.Format(CultureInfo.InvariantCulture, "[Thread-{0}] SoftDspGroup ==> {1}", Thread.CurrentThread.ManagedThreadId, traceMsg);
        }

        #endregion Private methods
    }
}
