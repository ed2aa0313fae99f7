/*
 * Runs one voice quality measurement on a TVP channel. It checks the active call direction and
 * subscribes to call-state, sync-status and audio-output messages. If a DTMF string is produced it
 * sends it, then starts an AudioHandler and waits for the configured duration minus a postguard.
 * Handlers running on other threads report failures by storing a delayed exception and setting the
 * abort event, and Start rethrows it after the wait. Incoming audio frames go to the AudioHandler,
 * whose sync reports trigger a CasAudioInject command to the UE. Start tears down subscriptions
 * and the handler in OnStopped, may extend call time through a scheduler, and attaches phone
 * number, log index, sync time and audio files to the result or to the thrown exception.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Threading;
using NORRIRA.Business;
using NORRIRA.Core;
using NORRIRA.Core.Synchronization;
using NORRIRA.Core.Trace;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.QualityMeasurement;
using NORRIRA.Domain.Addition;
using NORRIRA.Equipment.EMP.Products;
using NORRIRA.Equipment.EMP.Settings.PropertyItem;
using NORRIRA.Equipment.EMP.TVP.CommonControl;
using NORRIRA.Equipment.EMP.TVP.CommonControl.Enums;
using NORRIRA.Equipment.EMP.TVP.Enums;
using NORRIRA.Equipment.Framework;
using NORRIRA.Equipment.QualityMeasurement;
using NORRIRA.Equipment.QualityMeasurement.AudioSync;
using NORRIRA.Equipment.QualityMeasurement.Common.AudioSync;
using NORRIRA.Equipment.QualityMeasurement.Utils;
using NORRIRA.IdentityRepository;
using NORRIRA.ServiceModel;
using NORRIRA.ServiceModel.Settings;
using NORRIRA.Services;
using NORRIRA.Services.Settings;

namespace NORRIRA.Equipment.EMP.TVP.Services
{
    // The namespace of the same name would hide the CommonControl class here.
    using CommonControl = NORRIRA.Equipment.EMP.TVP.CommonControl.CommonControl;
    using TvpSpdOutput = NORRIRA.Decoder.Messages.BraneNia.TvpSpdOutput;
  /// <summary>
  /// One instance serves one channel and product. The two events are reset at each Start, so an
  /// instance can run Start again.
  /// </summary>
  internal class TvpVoiceQualityExecuterSession : TvpServiceExecuterBaseSession<VoiceQualitySettings, VoiceQualitySessionResult>
  {
    /// <summary>
    /// A periodic sync status in this set marks audio sync as received. SyncLost also counts, so
    /// any reported sync state except those left out sets the flag.
    /// </summary>
    private static readonly HashSet<SyncStatus> SyncFound;
    private ProductBase product;
    private ManualResetEvent abortEvent;
    private ManualResetEvent cancelEvent;
    private AudioHandler audioHandler;
    private MosAlgorithmType algorithm;
    private TimeSpan postguard;
    /// <summary>
    /// Set by message and call-state handlers on other threads. It is thrown from Start only after
    /// OnStart returns.
    /// </summary>
    private ServiceExecutionException delayedException;
    /// <summary>
    /// Stays null until CallGeneratorDtmf.CreateString or the MT branch in OnStart fills it. When
    /// null it is reported as an empty string.
    /// </summary>
    private int? logIndex;
    private string phoneNumber;
    private VoiceQualityAudioFileCollection capturedAudioFiles;
    /// <summary>
    /// Used as the reported sync time when there is no scheduler. It stays MinValue if the session
    /// fails before the DTMF step finishes.
    /// </summary>
    private UtcTime dtmfFinishedTime;
    /// <summary>
    /// Written by OnPeriodicSyncStatus, read by Start to choose call-time extension and the
    /// NoAudioSyncStatus sub cause.
    /// </summary>
    private bool audioSyncReceived;
    /// <summary>
    /// True only when a scheduler exists and its order has not been sent yet, that is, this session
    /// is expected to see audio sync.
    /// </summary>
    private bool sequenceOrderVoiceQuality;
    private CallDirection currentCallDirection;
    private Identity ir;

    internal TvpVoiceQualityExecuterSession(SessionContext<VoiceQualitySettings> sessionContext, TVPChannel channel, Synchronizer synchronizer, Identity providerInstanceIdentity, ProductBase product)
      : base(sessionContext, channel, synchronizer)
    {
      this.abortEvent = new ManualResetEvent(false);
      this.cancelEvent = new ManualResetEvent(false);
      this.phoneNumber = string.Empty;
      this.dtmfFinishedTime = UtcTime.MinValue;
      // 6.5 seconds, taken off the duration for the main wait and waited again after the stop
      // request. With a 60 s duration the main wait is 53.5 s, followed by up to 6.5 s more.
      this.postguard = new TimeSpan(0, 0, 0, 6, 500);
      this.ProviderInstanceIdentity = providerInstanceIdentity;
      this.product = product;
      // Captured once here for reference-sentence lookup. OnSyncPlay reads the executer label
      // again for the sample rate.
      this.algorithm = ((ServiceSettings) (object) sessionContext.Settings).ExecuterLabel.Algorithm();
    }

    /// <summary>
    /// Runs OnStart, then always cleans up through OnStopped. It turns any failure into a rethrown
    /// exception carrying the session data in Exception.Data. On success it builds the result with
    /// the same fields.
    /// </summary>
    public override VoiceQualitySessionResult Start(SessionContext<VoiceQualitySettings> sessionContext)
    {
      this.abortEvent.Reset();
      this.cancelEvent.Reset();
      this.audioSyncReceived = false;
      // The context's abort only sets abortEvent; the waits in OnStart see it and return early.
      sessionContext.RegisterAbortHandler(() => {
        this.Abort();
      });
      bool flag1 = false;
      VoiceQualityMeasurementScheduler scheduler;
      // The scheduler is null both when the product has no scheduler link and when no scheduler is
      // registered for this provider identity.
      if (this.product.VoiceQualityMeasurementSchedulerLink == null || !this.product.VoiceQualityMeasurementSchedulerLink.TryGetScheduler(this.ProviderInstanceIdentity, out scheduler))
        scheduler = (VoiceQualityMeasurementScheduler) null;
      this.sequenceOrderVoiceQuality = scheduler != null && !scheduler.OrderSent;
      try
      {
        try
        {
          // flag1 becomes true only when OnStart completes the full wait and the postguard.
          flag1 = this.OnStart(sessionContext, scheduler);
          // A handler failure that arrived during the wait surfaces here, after OnStart has
          // returned.
          this.ThrowIfDelayedException();
        }
        finally
        {
          // Runs even when OnStart throws, so subscriptions, the audio probe and the handler are
          // released on every path through this block.
          this.OnStopped(sessionContext, flag1);
          if (scheduler != null)
          {
            // Call time is extended unless this session was expected to see sync and never did.
            if (!this.sequenceOrderVoiceQuality || this.audioSyncReceived)
              scheduler.ExtendCalltime(sessionContext, this.audioHandler, (WaitHandle) this.cancelEvent);
          }
        }
        // A cancellation or failure recorded in the context is raised even after a normal OnStart
        // return.
        this.SessionContext.ThrowIfCancelledOrFailed();
      }
      catch (ServiceExecutionException exception)
      {
        Tracer.Write(TraceCategory.InputEquipmentApplicationMessages, TraceEventType.Verbose, "Thread Id: [{0}] Voice quality executer failed. Reason: {1} Stack trace: {2}", (object) Thread.CurrentThread.ManagedThreadId, (object) exception.Message, (object) exception.StackTrace);
        // The exception is replaced by a copy whose code is the NoAudioSyncStatus sub cause. The
        // rethrow below throws that copy.
        if (this.sequenceOrderVoiceQuality && !this.audioSyncReceived)
          exception = this.AddSubCauseToServiceExecutionException(exception, VoiceQualityFailureSubCause.NoAudioSyncStatus);
        this.AddResultToException((Exception) exception, scheduler, this.audioHandler != null ? this.audioHandler.CapturedAudioFiles : (VoiceQualityAudioFileCollection) null);
        throw exception;
      }
      catch (Exception exception1)
      {
        Tracer.Write(TraceCategory.InputEquipmentApplicationMessages, TraceEventType.Verbose, "Thread Id: [{0}] Voice quality executer failed. Reason: {1} Stack trace: {2}", (object) Thread.CurrentThread.ManagedThreadId, (object) exception1.Message, (object) exception1.StackTrace);
        this.AddResultToException(exception1, scheduler, this.audioHandler != null ? this.audioHandler.CapturedAudioFiles : (VoiceQualityAudioFileCollection) null);
        // Plain rethrow keeps the original stack trace for non-service exceptions.
        throw;
      }
      // With a scheduler the sync time comes from it for the current call direction; otherwise the
      // DTMF finish time is used.
      if (scheduler != null)
        return new VoiceQualitySessionResult(this.phoneNumber, this.logIndex.HasValue ? this.logIndex.Value.ToString((IFormatProvider) CultureInfo.InvariantCulture) : string.Empty, scheduler.GetSynchTime(this.currentCallDirection), this.capturedAudioFiles);
      return new VoiceQualitySessionResult(this.phoneNumber, this.logIndex.HasValue ? this.logIndex.Value.ToString((IFormatProvider) CultureInfo.InvariantCulture) : string.Empty, dtmfFinishedTime, this.capturedAudioFiles);
    }

    /// <summary>
    /// Repeats the unsubscriptions from OnStopped. Removing a newly created delegate works because
    /// delegate equality compares target and method.
    /// </summary>
    protected override void OnDispose(bool disposing)
    {
      if (disposing && this.TvpChannel.EquipmentMonitor != null)
      {
        this.TvpChannel.EquipmentMonitor.Unsubscribe(new Action<Message>(this.OnAudioMessage));
        this.TvpChannel.EquipmentMonitor.CcStateChanged -= new EventHandler(this.OnCcStateChanged);
        this.TvpChannel.EquipmentMonitor.Unsubscribe(new Action<Message>(this.OnPeriodicSyncStatus));
      }
      base.OnDispose(disposing);
    }

    protected Identity ProviderInstanceIdentity
    {
      get
      {
        return this.ir;
      }
      set
      {
        this.ir = value;
      }
    }

    /// <summary>
    /// Returns true only when the full wait and the postguard ran without abort, cancel or a failed
    /// context. Every setup failure is thrown as a ServiceExecutionException.
    /// </summary>
    private bool OnStart(SessionContext<VoiceQualitySettings> sessionContext, VoiceQualityMeasurementScheduler scheduler)
    {
      string str = null;
      bool flag = false;
      // Call-state and sync-status handlers are attached before the direction check, so
      // OnStopped's unsubscription always has something to remove.
      this.TvpChannel.EquipmentMonitor.CcStateChanged += new EventHandler(this.OnCcStateChanged);
      this.TvpChannel.EquipmentMonitor.Subscribe(ChannelCategory.OT_TVPem, (IList<MessageIdentity>) new List<MessageIdentity>()
      {
        MessageIdentity.TV_QualityMeasurement_PeriodicSyncStatus
      }, new Action<Message>(this.OnPeriodicSyncStatus));
      this.phoneNumber = this.product.PhoneNumberResolver(this.SessionContext.Tracer).Content;
      this.currentCallDirection = this.TvpChannel.EquipmentMonitor.ActiveCallDirection;
      // This branch always throws. With a scheduler whose order is unsent it fails with code 10.
      // With a sent order and a last started voice service of 4098 it records MT and reserves the
      // next MT log index before failing with code 4, so the index is reported. Every other case
      // fails with no code.
      if (this.currentCallDirection == CallDirection.Undefined)
      {
        if (scheduler != null)
        {
          if (!scheduler.OrderSent)
            throw new ServiceExecutionException(new ErrorCause(ErrorCauseIdentity.TvpGeneral, "Call setup fail. MT call started before order was sent.", 10));
          if ((int) this.TvpChannel.EquipmentMonitor.LastStartedVoiceService == 4098)
          {
            this.currentCallDirection = CallDirection.Mt;
            this.logIndex = new int?(LogIndex.Instance.GetNextMtIndex(this.phoneNumber));
            throw new ServiceExecutionException(new ErrorCause(ErrorCauseIdentity.TvpGeneral, "Voice quality MT calls are not supported", 4));
          }
        }
        throw new ServiceExecutionException(new ErrorCause(ErrorCauseIdentity.TvpGeneral, "Call setup fail. Call direction is not MO, MT."));
      }
      // The handler is built only once the direction is known, because the direction is passed
      // into it.
      this.audioHandler = new AudioHandler(sessionContext, this.product.Descriptor.ModelIdentity, this.ProviderInstanceIdentity, this.TvpChannel.Label, this.currentCallDirection, false);
      this.audioHandler.SyncReport += new EventHandler<SyncPlayEventArgs>(this.OnSyncPlay);
      this.TvpChannel.EquipmentMonitor.Subscribe(ChannelCategory.OT_Uri, (IList<MessageIdentity>) new List<MessageIdentity>()
      {
        MessageIdentity.TV_SonyEricsson_SPDOutput
      }, new Action<Message>(this.OnAudioMessage));
      // CreateString may succeed with a null string, in which case no DTMF is sent and the session
      // goes on. It also sets the log index.
      if (!CallGeneratorDtmf.CreateString(sessionContext.Settings, scheduler, this.phoneNumber, this.currentCallDirection, out str, out this.logIndex))
        throw new ServiceExecutionException(new ErrorCause(ErrorCauseIdentity.TvpGeneral, "Call setup fail. Failed to create the DTMF string."));
      if (str != null)
      {
        IDtmf addition = this.product.GetAddition(typeof (IDtmf)) as IDtmf;
        sessionContext.ReportProgress(new ProgressReport("Sending DTMF string..."));
        // A product without an IDtmf addition is treated the same as a failed send.
        if (addition == null || !addition.SendDtmf(str))
          throw new ServiceExecutionException(new ErrorCause(ErrorCauseIdentity.TvpGeneral, "Call setup fail. Failed to send the DTMF string."));
      }
      if (scheduler != null)
      {
        scheduler.LastDtmfFinishTime = DateTime.Now;
        // Once the order is sent, the settings duration is overwritten with the scheduler's
        // calculated duration in seconds, which then drives the wait below.
        if (scheduler.OrderSent)
          sessionContext.Settings.Duration = new TimeSpan(0, 0, 0, scheduler.CalculatedDuration);
      }
      // Cancellation is checked before the capture starts, so the sync time and the probe are not
      // set for a cancelled session.
      this.SessionContext.ThrowIfCancelledOrFailed();
      this.dtmfFinishedTime = UtcTime.Now;
      if (scheduler != null)
        scheduler.SetSynchTime = UtcTime.Now;
      // The handler is started before the PCM audio probe is enabled, so it is running when the
      // first audio frames arrive. OnStopped disables the probe again.
      this.audioHandler.Start();
      NORRIRA.Equipment.MIVOTO.Settings.PropertyItem.TvpProbePropertyItem probePropertyItem = new NORRIRA.Equipment.MIVOTO.Settings.PropertyItem.TvpProbePropertyItem(true, TvpProbeId.PcmAudioProbe);
      this.TvpChannel.ApplyProbe(probePropertyItem);
      TimeSpan timeout = sessionContext.Settings.Duration - this.postguard;
      Tracer.Write(TraceCategory.InputEquipmentApplicationMessages, TraceEventType.Verbose, "CasAudioInject (for timesetting) sent, waiting {0} milliseconds...", (object) timeout);
      // A signalled abort or cancel returns false at once. Only a timeout goes on to the normal
      // stop.
      if (sessionContext.WaitAny(new WaitHandle[2]{ (WaitHandle) this.abortEvent, (WaitHandle) this.cancelEvent }, timeout) != WaitHandle.WaitTimeout)
        return flag;
      Tracer.Write(TraceCategory.InputEquipmentApplicationMessages, TraceEventType.Verbose, "Aborted/Cancelled (IsCancelledOrFailed = {0})", (object) sessionContext.IsCancelledOrFailed);
      // A timed-out wait still returns false when the context has meanwhile been cancelled or has
      // failed.
      if (sessionContext.IsCancelledOrFailed)
        return flag;
      // A normal stop is requested before the postguard. Call-state tracking is dropped first, so
      // a hang-up during the postguard does not register a failure.
      this.audioHandler.RequestStop(AudioSyncStopCause.NormalStop);
      Tracer.Write(TraceCategory.InputEquipmentApplicationMessages, TraceEventType.Verbose, "Postguard - Waiting additional {0} milliseconds", (object) this.postguard);
      if (this.TvpChannel.EquipmentMonitor != null)
        this.TvpChannel.EquipmentMonitor.CcStateChanged -= new EventHandler(this.OnCcStateChanged);
      // The result of this wait is ignored: an abort during the postguard only ends it early, and
      // the method still reports normal termination.
      sessionContext.WaitAny(new WaitHandle[2]{ (WaitHandle) this.abortEvent, (WaitHandle) this.cancelEvent }, this.postguard);
      flag = true;
      Tracer.Write(TraceCategory.InputEquipmentApplicationMessages, TraceEventType.Verbose, "Testing done! ({0})", (object) this.postguard);
      return flag;
    }

    /// <summary>
    /// Called by the equipment monitor for each audio output message. Messages that are not
    /// TvpSpdOutput, or that do not decode, are ignored. Any exception becomes a delayed exception
    /// plus an abort, so nothing escapes to the monitor.
    /// </summary>
    private void OnAudioMessage(Message message)
    {
      try
      {
        TvpSpdOutput tvpSpdOutput = message as TvpSpdOutput;
        if (tvpSpdOutput != null && tvpSpdOutput.TryDecodeMessage())
        {
          int num = 0;
          SyncChecksum valid = SyncChecksum.Unknown;
          // Without the optional extension the frame gets counter 0 and an Unknown checksum state.
          if (tvpSpdOutput.Data.OptionalExtension != null)
          {
            num = (int) tvpSpdOutput.Data.OptionalExtension.Counter;
            valid = tvpSpdOutput.Data.OptionalExtension.IsChecksumOk ? SyncChecksum.Valid : SyncChecksum.Invalid;
          }
          SyncAudioFrame frame = new SyncAudioFrame(num, TvpVoiceQualityExecuterSession.DeduceSamplerate(tvpSpdOutput.Data), tvpSpdOutput.Data.data.ToArray<short>(), valid);
          this.audioHandler.AppendAudio(frame);
        }
      }
      catch (ServiceExecutionException ex)
      {
        this.RegisterDelayedExceptionAndAbort(ex);
      }
      catch (Exception ex)
      {
        Tracer.Write(TraceCategory.InputEquipmentApplicationMessages, TraceEventType.Verbose, "TVP unexpected exception in OnAudioMessage: {0}", (object) ex.ToString());
        this.RegisterDelayedExceptionAndAbort(new ServiceExecutionException("Internal error occurred while recording audio samples.", ex));
      }
    }

    /// <summary>
    /// Order matters here. Audio delivery is unsubscribed first, so no frame reaches the handler
    /// after it is disposed. Then the probe is switched off, call-state and sync listeners are
    /// removed, and the handler is stopped with a 30 second limit. Captured files are copied out
    /// before the handler is disposed and cleared.
    /// </summary>
    private void OnStopped(SessionContext<VoiceQualitySettings> sessionContext, bool normalTermination)
    {
      Tracer.Write(TraceCategory.InputEquipmentApplicationMessages, TraceEventType.Verbose, "OnStopped() was called. Normal termination: {0}", (object) normalTermination);
      this.TvpChannel.EquipmentMonitor.Unsubscribe(new Action<Message>(this.OnAudioMessage));
      NORRIRA.Equipment.MIVOTO.Settings.PropertyItem.TvpProbePropertyItem property = new NORRIRA.Equipment.MIVOTO.Settings.PropertyItem.TvpProbePropertyItem(false, TvpProbeId.PcmAudioProbe);
      this.TvpChannel.ApplyProbe(property);
      this.TvpChannel.EquipmentMonitor.CcStateChanged -= new EventHandler(this.OnCcStateChanged);
      this.TvpChannel.EquipmentMonitor.Unsubscribe(new Action<Message>(this.OnPeriodicSyncStatus));
      if (this.audioHandler != null)
      {
        // A non-normal termination stops the handler with the Terminated cause.
        this.audioHandler.Stop(normalTermination ? AudioSyncStopCause.NormalStop : AudioSyncStopCause.Terminated, new TimeSpan(0, 0, 30));
        this.capturedAudioFiles = this.audioHandler.CapturedAudioFiles;
        this.audioHandler.SyncReport -= new EventHandler<SyncPlayEventArgs>(this.OnSyncPlay);
        this.audioHandler.Dispose();
        this.audioHandler = (AudioHandler) null;
      }
      Tracer.Write(TraceCategory.InputEquipmentApplicationMessages, TraceEventType.Verbose, "OnStopped(): Bailing out - _audioHandler is null!");
    }

    /// <summary>
    /// Raised by the AudioHandler. When called off the synchronizer's thread it re-posts itself
    /// there and returns. On that thread it sends a muted CasAudioInject that points the UE at the
    /// frame and sample reported in the event, with reference sentence paths for the algorithm and
    /// sentence index.
    /// </summary>
    private void OnSyncPlay(object sender, SyncPlayEventArgs e)
    {
      if (((TaskSynchronizer) this.Synchronizer).InvokeRequired)
      {
        this.Synchronizer.BeginInvoke((Delegate) new Action<object, SyncPlayEventArgs>(this.OnSyncPlay), new object[2]{ sender, (object) e });
        return;
      }
      Tracer.Write(TraceCategory.InputEquipmentApplicationMessages, TraceEventType.Verbose, "OnSyncPlay() called");
      CasAudioInject casAudioInject = new CasAudioInject(OperationType.Set);
      casAudioInject.UseFrameRef = true;
      casAudioInject.Volume = 0;
      casAudioInject.VolumeControl = CasAudioVolumeControl.VolumeOff;
      casAudioInject.Status = TvpVoiceQualityExecuterSession.GetSampleRate(((ServiceSettings) (object) this.SessionContext.Settings).ExecuterLabel.Algorithm());
      // Sample index and frame number are cast to ushort, so values above 65535 wrap.
      casAudioInject.SampleRef = (ushort) e.SampleIndex;
      casAudioInject.RepeatCounter = 0;
      casAudioInject.FrameRef = (ushort) e.FrameNumber;
      // Item1 is used as the 8 kHz path and Item2 as the 16 kHz path.
      Tuple<string, string> referenceSentences = this.product.GetReferenceSentences(this.algorithm, e.SentenceIndex);
      casAudioInject.FilePath8K = referenceSentences.Item1;
      casAudioInject.FilePath16K = referenceSentences.Item2;
      casAudioInject.AddIE();
      this.SendCommonControlToUe((CommonControl) casAudioInject, false);
    }

    /// <summary>
    /// The rate is inferred from the sample count alone: exactly 160 samples gives 8000, and any
    /// other count, empty included, gives 16000.
    /// </summary>
    private static int DeduceSamplerate(NORRIRA.Decoder.Messages.BraneNia.IeVoiceData data)
    {
      if (data.data.Count != 160)
        return 16000;
      return 8000;
    }

    /// <summary>
    /// The three 8 kHz-style algorithms map to Rate8Khz and Virtual_P863 maps to RateAdaptive.
    /// Every other algorithm turns injection off.
    /// </summary>
    private static CasAudioInjectStatus GetSampleRate(MosAlgorithmType algorithm)
    {
      switch (algorithm)
      {
        case MosAlgorithmType.Virtual_8K:
        case MosAlgorithmType.PolqaV2_8K:
        case MosAlgorithmType.Pesq:
          return CasAudioInjectStatus.Rate8Khz;
        case MosAlgorithmType.Virtual_P863:
          return CasAudioInjectStatus.RateAdaptive;
        default:
          return CasAudioInjectStatus.Off;
      }
    }

    /// <summary>
    /// Any call state other than Connected counts as a lost call and aborts the session through the
    /// delayed exception path.
    /// </summary>
    private void OnCcStateChanged(object sender, EventArgs e)
    {
      if (this.TvpChannel.EquipmentMonitor != null && this.TvpChannel.EquipmentMonitor.CcState != CallState.Connected)
      {
        this.RegisterDelayedExceptionAndAbort(new ServiceExecutionException(new ErrorCause(ErrorCauseIdentity.TvpGeneral, "Call setup fail. The active call is gone.")));
      }
    }

    private void Abort()
    {
      this.abortEvent.Set();
    }

    private void Cancel()
    {
      this.cancelEvent.Set();
    }

    /// <summary>
    /// The exception is stored before the abort event is set, so Start finds it once the wait
    /// returns. A later failure overwrites an earlier one.
    /// </summary>
    private void RegisterDelayedExceptionAndAbort(ServiceExecutionException exception)
    {
      this.delayedException = exception;
      this.Abort();
    }

    private void ThrowIfDelayedException()
    {
      if (this.delayedException != null)
        throw this.delayedException;
    }

    /// <summary>
    /// Sets the flag only for decoded PeriodicSyncStatusMessage instances whose state is in
    /// SyncFound. It never clears the flag; Start resets it.
    /// </summary>
    private void OnPeriodicSyncStatus(Message message)
    {
      PeriodicSyncStatusMessage syncStatusMessage = message as PeriodicSyncStatusMessage;
      if (syncStatusMessage != null && ((DecodedMessage) syncStatusMessage).TryDecodeMessage())
      {
        if (TvpVoiceQualityExecuterSession.SyncFound.Contains(syncStatusMessage.AudioSyncronizationState))
          this.audioSyncReceived = true;
      }
    }

    /// <summary>
    /// Builds a new exception with the original identity and details and the sub cause as its code.
    /// The original exception is not carried over.
    /// </summary>
    private ServiceExecutionException AddSubCauseToServiceExecutionException(ServiceExecutionException sex, VoiceQualityFailureSubCause subCause)
    {
      return new ServiceExecutionException(new ErrorCause(sex.ErrorCause.Identity, sex.ErrorCause.Details, (int) subCause));
    }

    /// <summary>
    /// Adds four keys to the exception's Data. Because Add is used, passing an exception that
    /// already has these keys fails.
    /// </summary>
    private void AddResultToException(Exception exception, VoiceQualityMeasurementScheduler scheduler, VoiceQualityAudioFileCollection audioFiles)
    {
      exception.Data.Add((object) "PhoneNumber", (object) this.phoneNumber);
      IDictionary data = exception.Data;
      string key = "logIndex";
      string index;
      if (!this.logIndex.HasValue)
      {
        index = string.Empty;
      }
      else
      {
        int num = this.logIndex.Value;
        index = num.ToString((IFormatProvider) CultureInfo.InvariantCulture);
      }
      data.Add((object) key, (object) index);
      // The same sync time choice as the success result: scheduler time for the call direction, or
      // the DTMF finish time without a scheduler.
      exception.Data.Add((object) "SynchTime", scheduler != null ? (object) scheduler.GetSynchTime(this.currentCallDirection) : (object) this.dtmfFinishedTime);
      exception.Data.Add((object) "AudioFiles", (object) audioFiles);
    }

    /// <summary>
    /// Fills the sync status set once for all instances.
    /// </summary>
    static TvpVoiceQualityExecuterSession()
    {
      TvpVoiceQualityExecuterSession.SyncFound = new HashSet<SyncStatus>()
      {
        SyncStatus.GotSync,
        SyncStatus.PossibleSync,
        SyncStatus.SyncLost
      };
    }
  }
}
