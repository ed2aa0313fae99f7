/*
 * Runs PESQ evaluations on one background worker thread, so callers can queue degraded recordings
 * and get results through the CallBack event. Init stores the reference path and starts the
 * worker. On its own thread, the worker loads the reference, initialises the native evaluator and
 * then waits on two auto-reset events: fTxDataReady, set by each EvalPesq enqueue, and
 * fTerminateWorker, set by DeInit. Each wake drains the shared queue, running WorkItem.DoWork and
 * raising CallBack on the worker thread for every item. Init must have started the worker before
 * EvalPesq accepts anything, and Dispose calls DeInit before closing the events.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Remoting.Messaging;
using System.Threading;

namespace Ascom.PesqWrapper {

  /// <summary>
  ///   返り値の型
  /// </summary>
  public enum ePesqRetVal {
    /// <summary>正常終了</summary>
    Success,
    /// <summary>エラー終了</summary>
    Error,
    /// <summary>リファレンスファイルが存在なし</summary>
    ReferenceFileNotExists,
    /// <summary>リファレンスファイルでサポートしないサンプリングレート</summary>
    ReferenceFileUnsupportedSamplingRate,
    /// <summary>劣化ファイルが存在しない</summary>
    DegradedFileNotExists,
    /// <summary>劣化ファイルでサポートしないサンプリングレート</summary>
    DegradedFileUnsupportedSamplingRate,
    /// <summary>劣化ファイルが読み込みエラー</summary>
    DegradedFileReadError,
    /// <summary>送りQueueが満タン</summary>
    SendQueueFull,
    /// <summary>PESQの初期化が失敗</summary>
    InitPesqFailed,
    /// <summary>PESQの初期化が失敗(Exception)</summary>
    InitPesqFailedException,
    /// <summary>PESQの初期化済み</summary>
    AlreadyInit,
    /// <summary>ワーカースレッドが存在していないため送信失敗</summary>
    CouldNotSendWorkerNotAvailable,
    /// <summary>Tx event が存在しないので送信失敗</summary>
    CouldNotSendTxeventNotAvailable,
    /// <summary>ワーカースレッドを起動できない</summary>
    CouldNotStartWorkerThread,
    /// <summary>PESQが失敗</summary>
    PesqEvalFailed,
    /// <summary>PESQが失敗(Exception)</summary>
    PesqEvalFailedException,
    } // ePesqRetVal

  /// <summary>
  ///   コールバック
  /// </summary>
  /// <param name="evalTag">PESQを起動したときに送った EvalTag</param>
  /// <param name="status">PESQの結果</param>
  /// <param name="result">PESQの結果 (NULLはエラー)</param>
  public delegate void PesqEvalCallBack(object evalTag, ePesqRetVal status, PesqResult result);

  /// <summary>
  ///   PESQ の Asyncバージョン
  /// </summary>
  public sealed class AsyncPesq : IDisposable {

    #region 定数 --------------------------------------------

    /// <summary>デフォルトの最大Queueサイズ</summary>
    static readonly int CDefaultMaxQueueSize = 10;
    #endregion

    #region メンバ変数 --------------------------------------
    /// <summary>
    /// Guards against a second Init; only DeInit clears it, so Init after DeInit starts a fresh
    /// worker.
    /// </summary>
    private bool fInitDone = false;
    /// <summary>
    /// Shared between callers of EvalPesq and the worker; enqueue and dequeue lock on this queue
    /// itself.
    /// </summary>
    private readonly Queue<WorkItem> fWorkerQueue = new Queue<WorkItem>();

    private Thread fWorkerThread = null;
    private string fRefWavFileName = String.Empty;
    /// <summary>
    /// A signal on an auto-reset event wakes one WaitAny and is cleared by it, so several Set calls
    /// before the worker wakes count as one.
    /// </summary>
    private AutoResetEvent fTerminateWorker = new AutoResetEvent(false);
    private AutoResetEvent fTxDataReady = new AutoResetEvent(false);

    private int fMaxQueueSize = CDefaultMaxQueueSize;
    /// <summary>
    /// Left unset, this is ThreadPriority.Lowest, the enum's zero value; it is read only when Init
    /// creates the thread, so changes made afterwards apply to the next Init.
    /// </summary>
    private ThreadPriority fEvalThreadPriority;
    #endregion ---------------------------------------------

    /// <summary>
    ///   評価が終わったときのコールバック
    /// </summary>
    public event PesqEvalCallBack CallBack;

    #region デストラクタ ------------------------------------
    /// <summary>
    /// Passes false, so the worker, the native state and the events are not touched from the
    /// finalizer; only the disposed flag is set.
    /// </summary>
    ~AsyncPesq() {
      Dispose(false);
      } // ~AsyncPesq
    #endregion


    #region パブリックメソッド ------------------------------

    /// <summary>
    ///   PESQ初期化
    /// </summary>
    public ePesqRetVal Init(string refWavFileName) {
      if (fInitDone) {
        return ePesqRetVal.AlreadyInit;
        }
      // Only null or empty is rejected here; existence and sampling rate are checked later on the
      // worker thread in InitPesq.
      if (String.IsNullOrEmpty(refWavFileName)) {
        return ePesqRetVal.ReferenceFileNotExists;
        }
      fRefWavFileName = refWavFileName;

      // スレッドスタート
      try {
        fWorkerThread = new Thread(new ThreadStart(this.WorkerThreadMain));
        // A background thread does not keep the process alive if DeInit is never called.
        fWorkerThread.IsBackground = true;
        fWorkerThread.Priority = fEvalThreadPriority;
        fWorkerThread.Start();
        }
      catch {
        return ePesqRetVal.CouldNotStartWorkerThread;
        }

      // Success here means only that the thread started; a reference or native init failure is
      // reported later through CallBack with a null result.
      fInitDone = true;

      return ePesqRetVal.Success;
      } // Init

    /// <summary>
    ///   終了処理
    /// </summary>
    public ePesqRetVal DeInit() {
      // After the terminate signal, the worker leaves its loop only once the queue is empty,
      // because WaitAny reports the data event first when both are set; Join therefore waits for
      // queued items and for DeInitPesq in CleanUp.
      if (fWorkerThread != null) {
        fTerminateWorker.Set();
        fWorkerThread.Join();
        // A worker that returned after a failed initialisation never consumed the signal; clearing
        // it keeps the next Init's worker from exiting on its first wait.
        fTerminateWorker.Reset();
        fWorkerThread = null;
        }
      // Drops items the worker never took, such as those queued after its initialisation failed.
      fWorkerQueue.Clear();
      fInitDone = false;

      return ePesqRetVal.Success;
      } // DeInit


    /// <summary>
    ///   PESQ評価開始
    /// </summary>
    /// <param name="evalTag">PESQ評価に送る Tag</param>
    /// <param name="degWavFileName">劣化Waveファイル名</param>
    /// <param name="cutWavSampleLen">切り出したファイルの長さ (0の場合は切り出さない)</param>
    public ePesqRetVal EvalPesq(object evalTag, string degWavFileName, int cutWavSampleLen) {
      // workerスレッドが存在する?
      if (fWorkerThread == null) {
        // fWorkerThread stays non-null from a successful Init until DeInit, even if the worker has
        // already returned.
        return ePesqRetVal.CouldNotSendWorkerNotAvailable;
        }
      // run eventが存在する??
      if (fTxDataReady == null) {
        return ePesqRetVal.CouldNotSendTxeventNotAvailable;
        }

      // Queueフルか?
      if (fWorkerQueue.Count >= fMaxQueueSize) {
        // With the default of 10, ten pending items make the eleventh call return SendQueueFull;
        // items already dequeued no longer count.
        return ePesqRetVal.SendQueueFull;
        }

      // 劣化ファイルが存在するか?
      if (String.IsNullOrEmpty(degWavFileName)) {
        return ePesqRetVal.DegradedFileNotExists;
        }

      // Queueに追加
      lock (fWorkerQueue) {
        fWorkerQueue.Enqueue(new WorkItem(evalTag, degWavFileName, cutWavSampleLen));
        // The event is set after the enqueue, so the worker finds the item when it wakes.
        fTxDataReady.Set();
        }

      return ePesqRetVal.Success;
      } // EvalPesq


    /// <summary>
    ///   PESQ評価開始
    /// </summary>
    /// <param name="evalTag">PESQ評価に送りたいTag</param>
    /// <param name="degWavFile">劣化Waveファイル</param>
    /// <param name="cutWavSampleLen">切り出したファイルの長さ (0の場合は切り出さない)</param>
    public ePesqRetVal EvalPesq(object evalTag, AudioUtils.WaveFile degWavFile, int cutWavSampleLen) {
      // workerスレッドが存在する?
      if (fWorkerThread == null) {
        return ePesqRetVal.CouldNotSendWorkerNotAvailable;
        }
      // run eventが存在する??
      if (fTxDataReady == null) {
        return ePesqRetVal.CouldNotSendTxeventNotAvailable;
        }

      // Queueフルか?
      if (fWorkerQueue.Count >= fMaxQueueSize) {
        return ePesqRetVal.SendQueueFull;
        }

      // 劣化ファイルが存在するか?
      if (degWavFile == null) {
        return ePesqRetVal.DegradedFileNotExists;
        }

      // Queueに追加
      lock (fWorkerQueue) {
        // The WaveFile is queued as given, so WorkItem skips its existence, read and sampling-rate
        // checks for it.
        fWorkerQueue.Enqueue(new WorkItem(evalTag, degWavFile, cutWavSampleLen));
        fTxDataReady.Set();
        }

      return ePesqRetVal.Success;
      } // EvalPesq


    /// <summary>
    ///   キューの最大サイズ
    /// </summary>
    public int MaxQueueSize {
      get { return fMaxQueueSize; }
      // Not range-checked; zero or a negative value makes every EvalPesq return SendQueueFull.
      set { fMaxQueueSize = value; }
      } // MaxQueueSize


    /// <summary>
    ///   PESQ評価スレッドの優先度を設定
    /// </summary>
    public ThreadPriority EvalThreadPriority {
      get { return fEvalThreadPriority; }
      set { fEvalThreadPriority = value; }
      } // EvalThreadPriority

    #endregion

    #region プライベートメソッド ----------------------------

    /// <summary>
    ///   初期化
    /// </summary>
    /// <returns>初期化に成功したかどうか</returns>
    private ePesqRetVal InitPesq() {
      // リファレンスのファイル存在チェック
      if (!System.IO.File.Exists(fRefWavFileName)) {
        // Runs on the worker thread, so the native evaluator is initialised on the same thread
        // that later calls EvaluatePesq and DeInitPesq.
        return ePesqRetVal.ReferenceFileNotExists;
        }

      // リファレンスファイルが対応しているサンプリングレートかチェック
      AudioUtils.WaveFile refWavFile = new AudioUtils.WaveFile();
      refWavFile.Read(fRefWavFileName);
      // Only 8000 Hz and 16000 Hz are accepted; a 44100 Hz reference returns
      // ReferenceFileUnsupportedSamplingRate before any native call.
      if (refWavFile.Format.SamplesPerSec != 8000 && refWavFile.Format.SamplesPerSec != 16000) {
        return ePesqRetVal.ReferenceFileUnsupportedSamplingRate;
        }

      // PESQ初期化
      int retVal = -1;
      try {
        // An exception from the native call, such as a missing DLL, becomes
        // InitPesqFailedException; a non-zero return becomes InitPesqFailed.
        retVal = PesqAccess.InitPesq(refWavFile.Data.DataArray,
                                     (UInt32)refWavFile.Data.DataArray.Length,
                                     refWavFile.Format.SamplesPerSec);
        }
      catch (Exception) {
        return ePesqRetVal.InitPesqFailedException;
        }

      // PESQ初期化に失敗していないかチェック
      if (retVal != 0) {
        return ePesqRetVal.InitPesqFailed;
        }
      return ePesqRetVal.Success;
      } // InitPesq


    /// <summary>
    ///   Callback
    /// </summary>
    /// <param name="status">PESQの結果</param>
    private void DoCallBack(ePesqRetVal status) {
      // Used for initialisation failures, which belong to no request, so handlers get an
      // empty-string tag and a null result.
      DoCallBack(String.Empty, status, null);
      } // DoCallBack

    /// <summary>
    ///   Callback
    /// </summary>
    /// <param name="evalTag">PESQを起動したときに送った EvalTag</param>
    /// <param name="status">PESQの結果</param>
    /// <param name="result">PESQの結果 (NULLはエラー)</param>
    private void DoCallBack(object evalTag, ePesqRetVal status, PesqResult result) {
      // Copying the delegate first means an unsubscribe on another thread between the check and
      // the call cannot cause a null invocation.
      PesqEvalCallBack tmpCallBack = CallBack;
      if (tmpCallBack != null) {
        // Runs on the worker thread; a slow handler delays every later queued item.
        tmpCallBack(evalTag, status, result);
        }
      } // DoCallBack


    /// <summary>
    ///   使っていたものを開放
    /// </summary>
    private void CleanUp() {
      try {
        // Exceptions from native shutdown are swallowed, so the worker thread ends without
        // throwing.
        PesqAccess.DeInitPesq();
        }
      catch (Exception) {
        }
      } // CleanUp


    /// <summary>
    ///   ワーカースレッドのメイン
    /// </summary>
    [OneWay]
    private void WorkerThreadMain() {
      // PESQ初期化
      ePesqRetVal retValPesqInit = this.InitPesq();
      // On failure, the worker returns without entering the loop or calling CleanUp; the thread
      // object stays set until DeInit.
      if (retValPesqInit != ePesqRetVal.Success) {
        DoCallBack(retValPesqInit);
        return;
        }

      // イベント待ち受け
      ManualResetEvent manEvent = new ManualResetEvent(false);
      // Order matters: WaitAny returns the lowest signalled index, so pending data (index 0) is
      // handled before termination (index 1).
      WaitHandle[] waitHandle = new WaitHandle[] {
        fTxDataReady,
        fTerminateWorker,
      };

      while (true) {
        // イベントを待つ
        int eventIndex = WaitHandle.WaitAny(waitHandle);
        if (eventIndex != 0) {
          // 終了!
          break;
          }

        // 受け取ったデータがある
        while (fWorkerQueue.Count > 0) {
          // The loop drains everything queued because one auto-reset signal may stand for several
          // enqueues: three EvalPesq calls before the worker wakes give one wake and three
          // callbacks.
          WorkItem wItem;
          lock (fWorkerQueue) {
            wItem = fWorkerQueue.Dequeue();
            }

          PesqResult pesqResult;
          // DoWork reports failures through its status, and its result may be null; the callback
          // receives the item's own tag.
          ePesqRetVal pesqRetVal = wItem.DoWork(out pesqResult);
          DoCallBack(wItem.EvalTag, pesqRetVal, pesqResult);
          }
        } // while

      // 終了
      manEvent.Close();
      // Native resources are released on the worker thread before Join in DeInit returns.
      CleanUp();
      } // WorkerThreadMain
    #endregion

    #region IDisposable メンバ

    /// <summary>
    /// Set on every Dispose call, including from the finalizer, so later calls do nothing.
    /// </summary>
    private bool _disposed = false; // Disposeを呼ばれたか?

    /// <summary>
    ///   リソースを開放する
    /// </summary>
    public void Dispose() {
      Dispose(true);
      // The finalizer is skipped because DeInit and the event closes have already run.
      GC.SuppressFinalize(this);
      } // Dispose


    /// <summary>
    ///   リソースを開放する関数
    /// </summary>
    private void Dispose(bool disposing) {
      if (!this._disposed) {
        // 管理するリソースを解放する
        if (disposing) {
          // The worker and native state are released through DeInit before the events are closed.
          DeInit();
          fTerminateWorker.Close();
          fTxDataReady.Close();
          }
        }
      _disposed = true;
      } // Dispose
    #endregion
    } // AsyncPesq
  } // Ascom.PesqWrapper
