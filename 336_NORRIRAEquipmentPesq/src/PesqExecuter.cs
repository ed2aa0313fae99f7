/*
 * Runs a voice-quality measurement session for one handset and registers itself as the executer
 * for that service. Start sends AQM sessions to a separate AQMSession. Other measurement types run
 * a sequence on the DSP wrapper that the pair manager holds for this handset: set the audio
 * profile, set the volume, send a DTMF string (CompatibleMarks only), start measuring, wait the
 * configured duration while reporting progress each second, then stop. m_logIndex and m_synchTime
 * are set during that sequence and read when the result is built, so the DTMF steps must come
 * first. Frames go out through WriteCallback, which disposal clears; PesqLogIndexManager and
 * PesqOption are process-wide singletons.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Globalization;
using System.Linq;
using System.Text;
using System.Timers;
using Microsoft.Practices.EnterpriseLibrary.Validation;
using NORRIRA.Business;
using NORRIRA.Configuration;
using NORRIRA.Core.Synchronization;
using NORRIRA.Core.Trace;
using NORRIRA.DataModel;
using NORRIRA.Domain.Addition;
using NORRIRA.Domain.License;
using NORRIRA.Domain.ServiceModel;
using NORRIRA.Equipment.Frames.Pesq;
using NORRIRA.Equipment.PesqWrapper;
using NORRIRA.Equipment.QualityMeasurement;
using NORRIRA.IdentityRepository;
using NORRIRA.ServiceModel;
using NORRIRA.Services;
using NORRIRA.Services.Settings;

namespace NORRIRA.Equipment.Pesq
{
    [Serializable]
    [LicenseProviderAttribute(typeof(NORRIRA.Domain.License.LicenseProvider))]
    [IdentityRepositoryLicense("{C2382046-BE50-4B62-8FE0-F97467ED6567}", "{ED0E7CF9-D34B-4A8C-A130-647F90F808F4}")]
    [CLSCompliant(false)]
    [SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling", Justification = "PCM Attachment")]
    public class PesqExecuter : IPesqExecuter, IPesqWrapperCallback, IPesqExecuterModule, IDisposable
    {
        /// <summary>
        /// フレーム送信コールバック
        /// </summary>
        [SuppressMessage("Microsoft.Performance", "CA1819:PropertiesShouldNotReturnArrays", Justification = "API Compatibility")]
        public Action<Frame> WriteCallback { get; set; }

        /// <summary>
        /// 生成元デバイスのインスタンスを識別する文字列
        /// </summary>
        [SuppressMessage("Microsoft.Design", "CA1065:DoNotRaiseExceptionsInUnexpectedLocations", Justification = "API Compatibility")]
        [SuppressMessage("Microsoft.Performance", "CA1820:TestForEmptyStringsUsingStringLength", Justification = "API Compatibility")]
        [SuppressMessage("Microsoft.Design", "CA1033:InterfaceMethodsShouldBeCallableByChildTypes", Justification = "None")]
        public Identity InstanceIdentity { get { return pesqChannelDescriptor.InstanceIdentity; } }

        /// <summary>
        /// デバイスへデータ転送する
        /// </summary>
        /// <param name="msg"></param>
        [SuppressMessage("Microsoft.Performance", "CA1819:PropertiesShouldNotReturnArrays", Justification = "API Compatibility")]
        public void dspMsgToMsgServer(params byte[] msg)
        {
            //コールバック定義が無ければ、処理なし
            if (WriteCallback == null)
            {
                // With no callback the bytes are dropped and no PesqFrame is created.
                return;
            }

            //メモリ上にフレームデータ作成
            WriteCallback(new PesqFrame(msg));
        }

        /// <summary>
        /// Key for every pair-manager lookup here: the DSP wrapper, the per-handset settings and
        /// the current match.
        /// </summary>
        private string m_ueIdentity;

        /// <summary>
        /// Returns the additions registered for an interface type. Each setup helper reads Count
        /// and uses only the entry at index 0.
        /// </summary>
        private Func<Type, IList<IAddition>> _m_additions;
        /// <summary>
        /// Called again each time a phone number is needed (CanStart, DTMF building, the result),
        /// with the caller's tracer.
        /// </summary>
        private readonly Func<ITracer, PhoneNumber> phoneNumberResolver;
        private PesqPairManager m_pesqPairManager;
        /// <summary>
        /// Set by CreateDtmfString and copied into the session result, so the result carries the
        /// same index as the DTMF message and the log frame.
        /// </summary>
        private string m_logIndex;
        /// <summary>
        /// Reset to UtcTime.MinValue at the start of each non-AQM session and stamped only by
        /// SetDtmf, so Ms703x results keep MinValue.
        /// </summary>
        private UtcTime m_synchTime;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public PesqExecuter(PesqChannelDescriptor pesqChannelDescriptor, string ueIdentity, Func<Type, IList<IAddition>> additions, Func<ITracer, PhoneNumber> phoneNumberResolver, PesqPairManager pesqPairManager)
        {
            //サービス・チャネル情報
            this.pesqChannelDescriptor = pesqChannelDescriptor;

            m_ueIdentity = ueIdentity;
            _m_additions = additions;
            this.phoneNumberResolver = phoneNumberResolver;
            m_pesqPairManager = pesqPairManager;

            // Fixed to Service. CanStart uses it for its tracer and for its error trace.
            TraceCategory = TraceCategory.Service;
        }

        #region IDisposable Members

        /// <summary>
        /// オブジェクトのリソースを解放する。
        /// </summary>
        /// <remarks>
        /// <para><see cref="IDisposable"/>インターフェース実装メソッド。</para>
        /// </remarks>
        public void Dispose()
        {
            // Dispose(bool) checks the Disposed flag, so later calls do nothing.
            Dispose(true);
            // Cleanup has already run, so the runtime is told not to finalize this object.
            GC.SuppressFinalize(this);
        }

        #endregion

        /// <summary>
        /// ServiceExecuter用
        /// </summary>
        /// <param name="settings"></param>
        /// <returns></returns>
        [SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity", Justification = "API Compatibility")]
        public ValidationResults CanStart(PesqSettings settings)
        {
            // Problems are collected without stopping early, so a missing phone number and a
            // missing pairing are reported together; an empty set lets the session start.
            ValidationResults result = new ValidationResults();

            ITracer tracer = new TracerWithContext(TraceCategory, settings.Label, 0);
            // An empty or null number is a validation error. The resolver gets a tracer labelled
            // with settings.Label.
            if (String.IsNullOrEmpty(phoneNumberResolver(tracer).Content))
            {
                result.AddResult(new ValidationResult(String.Format(CultureInfo.CurrentCulture, NORRIRA.Equipment.Pesq.Properties.Resources.StringFormat, NORRIRA.Equipment.Pesq.Properties.Resources.StringErrorNoPhoneNumber), this, String.Format(CultureInfo.CurrentCulture, NORRIRA.Equipment.Pesq.Properties.Resources.StringFormat, NORRIRA.Equipment.Pesq.Properties.Resources.StringErrorShortNoPhoneNumber), null, null));
            }
            // Non-AQM types need a paired DSP wrapper for this handset. For AQM, a missing
            // quality-audio channel is only traced and not added to the results, so CanStart can
            // still pass.
            if (settings.MeasurementType != PesqMeasurementReceiverType.AQM)
            {
                if (m_pesqPairManager.GetDspWrapper(m_ueIdentity) == null)
                {
                    result.AddResult(new ValidationResult(String.Format(CultureInfo.CurrentCulture, NORRIRA.Equipment.Pesq.Properties.Resources.StringFormat, NORRIRA.Equipment.Pesq.Properties.Resources.StringErrorNotPaired), this, String.Format(CultureInfo.CurrentCulture, NORRIRA.Equipment.Pesq.Properties.Resources.StringFormat, NORRIRA.Equipment.Pesq.Properties.Resources.StringErrorShortNotPaired), null, null));
                }
            }
            else
            {
                if (!QualityMeasurementLink.Instance.IsQualityMeasurementChannelRegistered(pesqChannelDescriptor.ProviderInstanceIdentity, ProducerIdentities.QualityAudioClass))
                {
                    Tracer.Write(this.TraceCategory, TraceEventType.Error, String.Format(CultureInfo.CurrentCulture, NORRIRA.Equipment.Pesq.Properties.Resources.StringFormat, NORRIRA.Equipment.Pesq.Properties.Resources.AudioQualityChannelMissing));
                }
            }

            return result;
        }

        /// <summary>
        /// 測定設定取得
        /// </summary>
        public PersistentSettingsBase ContextSettings { get { return null; } }

        /// <summary>
        /// チャネルディスクリプタ
        /// </summary>
        public PesqChannelDescriptor pesqChannelDescriptor { get; private set; }

        /// <summary>
        /// 同時処理数
        /// </summary>
        public int MaxConcurrentSessions { get { return 1; } }
        /// <summary>
        /// 機器名
        /// </summary>
        [SuppressMessage("Microsoft.Design", "CA1033:InterfaceMethodsShouldBeCallableByChildTypes", Justification = "None")]
        [SuppressMessage("Microsoft.Design", "CA1033:InterfaceMethodsShouldBeCallableByChildTypes", Justification = "None")]
        public virtual string ExecuterLabel
        {
            get { return NORRIRA.Equipment.Pesq.Properties.Resources.PesqDisplayName; }
        }

        /// <summary>
        /// 優先度
        /// </summary>
        public ServiceExecuterPriority ExecuterPriority
        {
            get { return (ServiceExecuterPriority)100000; }
        }

        public TraceCategory TraceCategory { get; private set; }

        /// <summary>
        /// サービス実行
        /// </summary>
        public PesqSessionResult Start(SessionContext<PesqSettings> sessionContext)
        {
            // Stays null when the non-AQM path builds no result, for example when StartMeasurement
            // returns false.
            PesqSessionResult result = null;

            if (sessionContext.Settings.MeasurementType == PesqMeasurementReceiverType.AQM)
            {
                // The AQMSession uses the Polqa algorithm and is disposed as soon as its Start
                // returns. All other types go to PesqUsingOldAqmBox.
                using (AQMSession aqmSession = new AQMSession(pesqChannelDescriptor, m_ueIdentity,
                    _m_additions, phoneNumberResolver, m_pesqPairManager, MosAlgorithmType.Polqa))
                {
                    result = aqmSession.Start(sessionContext);
                }
            }
            else
            {
                result = PesqUsingOldAqmBox(sessionContext);
            }

            return result;
        }

        /// <summary>
        /// サービス登録
        /// </summary>
        /// <param name="factory"></param>
        /// <param name="services"></param>
        public void RegisterService(IServiceFactory factory, List<ServiceIdentity> services)
        {
            // Registers this instance under IPesqExecuter and advertises the Pesq service
            // identity.
            factory.RegisterExecuter<IPesqExecuter>(this);
            services.Add(ServiceIdentity.Pesq);
        }

        private PesqSessionResult PesqUsingOldAqmBox(SessionContext<PesqSettings> sessionContext)
        {
            PesqSessionResult result = null;
            TimeSpan pesqDuration;
            PesqMeasurementReceiverType measurementType = sessionContext.Settings.MeasurementType;
            // Reset so a sync time from an earlier session cannot reach this result.
            m_synchTime = UtcTime.MinValue;

            //計測時間
            pesqDuration = sessionContext.Settings.PesqDuration;

            // Built for every non-AQM type, even when no DTMF is sent, so each such session takes
            // a log index and writes a PesqLogIndexFrame.
            string strDtmf = CreateDtmfString(sessionContext.Tracer);

            IDspWrapper dspWrapper = m_pesqPairManager.GetDspWrapper(m_ueIdentity);

            if (dspWrapper != null)
            {
                // The callback and the measurement type (as its integer value) are set on the
                // wrapper before any other setting.
                dspWrapper.CreateCallback(this);
                dspWrapper.SetMeasurementType((int)measurementType);

                // The profile file name comes from the pair manager's settings for this handset.
                // ReportErrorAndThrow ends the session here, so the later steps are skipped.
                if (!SetAudioProfile(sessionContext.ReportProgress, m_pesqPairManager.GetPesqSettings(m_ueIdentity).AudioProfile))
                {
                    sessionContext.ReportErrorAndThrow(new ErrorCause(ErrorCauseIdentity.PesqFailure, NORRIRA.Equipment.Pesq.Properties.Resources.ErrorSettings));
                }

                // Each check between steps stops the sequence as soon as the session is cancelled
                // or has failed.
                sessionContext.ThrowIfCancelledOrFailed();

                if (!SetVolume(sessionContext.ReportProgress))
                {
                    sessionContext.ReportErrorAndThrow(new ErrorCause(ErrorCauseIdentity.PesqFailure, NORRIRA.Equipment.Pesq.Properties.Resources.ErrorSettings));
                }

                sessionContext.ThrowIfCancelledOrFailed();

                // Only CompatibleMarks sends DTMF. A failed send is reported as a connect error,
                // not a settings error.
                if (measurementType == PesqMeasurementReceiverType.CompatibleMarks)
                {
                    if (!SetDtmf(strDtmf, sessionContext.ReportProgress))
                    {
                        sessionContext.ReportErrorAndThrow(new ErrorCause(ErrorCauseIdentity.PesqFailure, NORRIRA.Equipment.Pesq.Properties.Resources.ErrorConnect));
                    }
                }

                // Types other than these two finish setup and return null without measuring.
                if (measurementType == PesqMeasurementReceiverType.CompatibleMarks || measurementType == PesqMeasurementReceiverType.Ms703x)
                {
                    if (StartMeasurement(dspWrapper, sessionContext.ReportProgress))
                    {
                        // The timer ticks every 1000 ms and the handler counts ticks. With a 20 s
                        // duration, the fifth tick reports "5/20" and 25 percent.
                        using (Timer timer = new Timer(1000))
                        {
                            var counter = 0;
                            timer.Elapsed +=
                                delegate(object sender, ElapsedEventArgs arg)
                                {
                                    counter++;
                                    var status = NORRIRA.Equipment.Pesq.Properties.Resources.RunningStatus + " "
                                                 + counter + "/" + pesqDuration.TotalSeconds + " "
                                                 +
                                                 NORRIRA.Equipment.Pesq.Properties.Resources.SecondsStatus;
                                    // TotalSeconds is a double, so the division is floating and
                                    // the cast truncates: 7/30 gives 23 percent.
                                    var percentage = (int)((counter / pesqDuration.TotalSeconds) * 100);
                                    sessionContext.ReportProgress(new ProgressReport(percentage, status));
                                };
                            timer.Enabled = true;
                            // A result is built only when Wait returns false. When it returns
                            // true, result stays null and the ThrowIfCancelledOrFailed after
                            // StopMeasurement decides whether an exception follows.
                            if (!sessionContext.Wait(pesqDuration))
                            {
                                result = new PesqSessionResult(phoneNumberResolver(sessionContext.Tracer).Content, m_logIndex, m_synchTime);
                            }
                            // Disabled so no progress report follows the wait; the using block
                            // then disposes the timer.
                            timer.Enabled = false;
                        }
                    }
                    // Runs even when StartMeasurement returned false, and its return value is
                    // ignored.
                    StopMeasurement(dspWrapper, sessionContext.ReportProgress);
                    sessionContext.ThrowIfCancelledOrFailed();
                }
            }
            else
            {
                // Without a paired wrapper the session ends with an error and no result.
                sessionContext.ReportErrorAndThrow(new ErrorCause(ErrorCauseIdentity.PesqFailure, NORRIRA.Equipment.Pesq.Properties.Resources.ErrorNoInstance));
            }

            return result;
        }

        /// <summary>
        /// オーディオプロファイル設定
        /// </summary>
        /// <param name="progressHandler"></param>
        /// <param name="fileName"></param>
        /// <returns></returns>
        private bool SetAudioProfile(Action<ProgressReport> progressHandler, string fileName)
        {
            // Starts true, so the step counts as success when neither addition exists or when the
            // first entry has the wrong type. Any exception turns it into false.
            bool succeeded = true;
            try
            {
                IList<IAddition> additions = _m_additions(typeof(IAudioProfile));
                if (additions.Count > 0)
                {
                    var drawing = additions[0] as IAudioProfile;
                    if (drawing != null)
                    {
                        progressHandler(new ProgressReport(ExtendsServiceProgress.ShortDescription(ServiceProgress.SetAudioProfile)));
						succeeded = drawing.SetAudioProfile(fileName);
                    }
                }
                else
                {
                    // IACDBFile is looked up only when there is no IAudioProfile addition at all.
                    additions = _m_additions(typeof(IACDBFile));
                    if (additions.Count > 0)
                    {
                        var drawing = additions[0] as IACDBFile;
                        if (drawing != null)
                        {
                            progressHandler(new ProgressReport(ExtendsServiceProgress.ShortDescription(ServiceProgress.SetAudioProfile)));
							succeeded = drawing.SetACDBFile(fileName);
                        }
                    }
                }
            }
            catch
            {
                succeeded = false;
            }
            return succeeded;
        }

        private bool SetVolume(Action<ProgressReport> progressHandler)
        {
            // Starts false, unlike the audio profile step, so a missing IVolume addition fails the
            // session. Exceptions are not caught here.
            bool succeeded = false;
            IList<IAddition> additions = _m_additions(typeof(IVolume));
            if (additions.Count > 0)
            {
                var drawing = additions[0] as IVolume;
                if (drawing != null)
                {
                    progressHandler(new ProgressReport(ExtendsServiceProgress.ShortDescription(ServiceProgress.SetVolume)));
                    // The volume value comes from the pair manager's per-handset settings.
                    succeeded = drawing.SetVolume(m_pesqPairManager.GetPesqSettings(m_ueIdentity).DeviceVolume);
                }
            }
            return succeeded;
        }

        private bool SetDtmf(string dtmfString, Action<ProgressReport> progressHandler)
        {
            bool succeeded = false;
            IList<IAddition> additions = _m_additions(typeof(IDtmf));
            if (additions.Count > 0)
            {
                var drawing = additions[0] as IDtmf;
                if (drawing != null)
                {
                    progressHandler(new ProgressReport(ExtendsServiceProgress.ShortDescription(ServiceProgress.SendDtmf)));
                    succeeded = drawing.SendDtmf(dtmfString);
                    // The sync time is stamped after SendDtmf returns, whether or not the send
                    // succeeded. It is passed into the result.
                    m_synchTime = UtcTime.Now;
                }
            }
            return succeeded;
        }

        private static bool StartMeasurement(IDspWrapper dspWrapper, Action<ProgressReport> progressHandler)
        {
            progressHandler(new ProgressReport(ExtendsServiceProgress.ShortDescription(ServiceProgress.StartMeasurement)));
            // Progress is reported before the call, and the wrapper's own success flag is
            // returned.
            return dspWrapper.StartMeasurement();
        }

        private static bool StopMeasurement(IDspWrapper dspWrapper, Action<ProgressReport> progressHandler)
        {
            progressHandler(new ProgressReport(ExtendsServiceProgress.ShortDescription(ServiceProgress.StopMeasurement)));
            return dspWrapper.StopMeasurement();
        }

        private string CreateDtmfString(ITracer tracer)
        {
            //ログインデックス設定
            m_logIndex = PesqLogIndexManager.Instance.LogIndex;

            //電話番号
            string phone = phoneNumberResolver(tracer).Content;

            //相手側との互換性確保のため「+」を「0」に置換する
            if (phone.Contains("+"))
            {
                // For example, "+8190" becomes "08190".
                phone = phone.Replace('+', '0');
            }

            //ログインデックスをログに書き込み
            WriteFrame(new PesqLogIndexFrame(phone, int.Parse(m_logIndex, CultureInfo.InvariantCulture), m_pesqPairManager.GetCurrentMatch(m_ueIdentity)));

            //DTMF文生成
            var dtmfString = new StringBuilder();
            // The layout is A phone A index A checksum *. Phone "0312" with index "42" gives
            // "A0312A42A", then the checksum digits, then "*". The checksum covers everything up
            // to the third A.
            dtmfString.Append("A");
            dtmfString.Append(phone);
            dtmfString.Append("A");
            dtmfString.Append(m_logIndex);
            dtmfString.Append("A");

            //チェックサム作成
            int checkSum = CalCulateCheckSum(dtmfString.ToString());

            string strCheckSum = checkSum.ToString(CultureInfo.InvariantCulture);
            dtmfString.Append(strCheckSum);
            dtmfString.Append("*");

            return dtmfString.ToString();
        }

        /// <summary>
        /// Each character adds 100 times its code, the sum is multiplied by 147, and only the last
        /// four digits are kept. For "A" (65): (14715 + 6500) * 147 = 3118605, which is kept as
        /// 8605, giving 86.
        /// </summary>
        private static int CalCulateCheckSum(string szDTMFString)
        {
            long lngStrLen = szDTMFString.Length;
            long lngChkSumWk = 14715; // チェックサム初期値

            for (int i = 0; i < lngStrLen; i++)
            {
                lngChkSumWk = (lngChkSumWk + (long)(10000 * szDTMFString[i] / 100)) * 147;

                // The working value is never negative here, so subtracting the whole multiples of
                // 10000 leaves it in 0..9999.
                lngChkSumWk = lngChkSumWk - (int)(lngChkSumWk / 10000) * 10000;
            }

            // 100 * v / 10000 is v / 100, so the checksum is 0..99. It is appended with no zero
            // padding, as one or two digits.
            return (int)(100 * lngChkSumWk / 10000);
        }

        /// <summary>
        /// 実際の開放処理 .
        /// <see cref="Dispose()"/>メソッド処理.
        /// </summary>
        [SuppressMessage("Microsoft.Fonctionality", "ProhibitPublicByDefault")]
        [SuppressMessage("Microsoft.Design", "CA1063:ImplementIDisposableCorrectly", Justification = "PCM Attachment")]
        private void Dispose(bool disposing)
        {
            // Disposed is set in finally, so even if OnDispose throws, later Dispose calls do
            // nothing.
            if (!Disposed)
            {
                try
                {
                    OnDispose(disposing); //派生クラスの開放要求を呼び出し
                }
                finally
                {
                    Disposed = true;
                }
            }
        }

        /// <summary>
        /// 派生クラスの開放要求メソッド .
        /// <see cref="Dispose(bool)"/>メソッド内で呼び出される.
        /// </summary>
        /// <param name="disposing">
        /// <para>true: <see cref="Dispose()"/>メソッドが呼ばれた.</para>
        /// <para>false: デストラクタから呼ばれた.</para></param>
        protected virtual void OnDispose(bool disposing)
        {
            // The callback is cleared only on explicit disposal, after which dspMsgToMsgServer and
            // WriteFrame send nothing.
            if (disposing)
            {
                this.WriteCallback = null;
            }
        }

        /// <summary>
        /// サーバーへデータを送信
        /// </summary>
        /// <param name="frame"></param>
        private void WriteFrame(ObjectFrame frame)
        {
            // Same guard as dspMsgToMsgServer: with no callback the frame is discarded.
            if (WriteCallback != null)
            {
                WriteCallback(frame);
            }
        }
        #region Notifyプロパティ

        /// <summary>
        /// 開放済みフラグ
        /// </summary>
        private bool Disposed { get; set; }

        #endregion

    }

    /// <summary>
    /// Hands out log index strings for the whole process and remembers them, so no index is handed
    /// out twice.
    /// </summary>
    internal sealed class PesqLogIndexManager
    {
        private static readonly PesqLogIndexManager m_instance;

        static PesqLogIndexManager()
        {
            m_instance = new PesqLogIndexManager();
        }

        /// <summary>
        /// Every index ever issued. Entries are never removed, so the set of free values only
        /// shrinks.
        /// </summary>
        private List<int> m_logindex = new List<int>();

        public static PesqLogIndexManager Instance
        {
            get { return m_instance; }
        }

        public string LogIndex
        {
            get { return GetLogIndex(); }
        }

        private string GetLogIndex()
        {
            // The index is the remainder of Environment.TickCount modulo 10000, so TickCount
            // 1234567 gives 4567. If that value is taken, the loop keeps rereading TickCount until
            // a new remainder appears.
            var val = Environment.TickCount;
            var log = val % 10000;
            while (m_logindex.Contains(log))
            {
                val = Environment.TickCount;
                log = val % 10000;
            }
            m_logindex.Add(log);

            return log.ToString(CultureInfo.InvariantCulture);
        }
    }

    /// <summary>
    /// PESQデバイス制御に使われているシステムクラスのInstanceを保有している。
    /// </summary>
    public sealed class PesqOption
    {
        /// <summary>
        /// Created once in the static constructor and shared by every caller.
        /// </summary>
        private static readonly PesqOption m_instance;

        static PesqOption()
        {
            m_instance = new PesqOption();
        }

        private Settings.PesqOptionSettings m_PesqOption;

        private PesqOption()
        {
            // The settings object is created once. Both properties read through it on each access
            // rather than copying values.
            m_PesqOption = new Settings.PesqOptionSettings();
        }

        public static PesqOption Instance
        {
            get { return m_instance; }
        }

        public string PesqExecutable
        {
            get { return m_PesqOption.PesqExecutable; }
        }

        /// <summary>
        /// PCMのタイプ
        /// </summary>
        public int PcmType
        {
            get { return m_PesqOption.PcmType; }
        }
    }
}
