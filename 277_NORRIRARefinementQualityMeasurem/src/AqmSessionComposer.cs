/*
 * Tracks call and dial state from call-begin, call-setup and call-established elements and from
 * Dial, Answer and HangUp service information, and turns voice-quality service information into
 * AQM session start, complete, failure and stop outputs. A successful voice-quality event emits a
 * session start and marks the session active. The next non-success voice-quality event while
 * active builds session information from the execution summary and emits one end output chosen by
 * its status. The measurement type in that end output comes from the call direction and call type
 * fields, which the other handlers set and clear. So the direction and dialled number must be
 * recorded before the session ends to appear in the result.
 */
using System;
using System.Collections.Generic;
using NORRIRA.Decoder.Messages.QualityMeasurement;
using NORRIRA.Domain.Refinement;
using NORRIRA.Domain;
using NORRIRA.Refinement.Composer;
using NORRIRA.Services;
using NORRIRA.InformationElement;
using NORRIRA.Refinement.Utility.Event.Misc;
using NORRIRA.IdentityRepository;
using NORRIRA.Decoder.Framework;
using NORRIRA.Domain.Services;
using NORRIRA.Domain.ServiceModel;
using NORRIRA.Business;

namespace NORRIRA.Refinement.QualityMeasurement
{
    /// <summary>
    /// AQMセッション集約COMPOSER
    /// </summary>
    [ComposerDependencyAttribute(ServiceIdentity.HangUp)]         // 呼切
    [ComposerDependencyAttribute(ServiceIdentity.Dial)]           // ダイヤル
    [ComposerDependencyAttribute(ServiceIdentity.Answer)]         // 応答
    [ComposerProducerIdentityAttribute(ProducerIdentity.Composer)]
    [ComposerDependencyAttribute(ServiceIdentity.VoiceQualityV4)] // 音声品質(新AQM)
    [ComposerDependencyAttribute(InformationElementIdentity.CallBeginMobileTerminated)]    // 新呼設定(MT)
    [ComposerDependencyAttribute(InformationElementIdentity.CallBeginCompleted)]    // 着手
    [ComposerDependencyAttribute(InformationElementIdentity.CallBeginMobileOriginated)]   // 新呼設定(MO)
    [ComposerDependencyAttribute(InformationElementIdentity.CallBeginTerminated)]   // 疎通
    public class AqmSessionComposer : InformationElement.AqmSessionComposer
    {
        #region フィールド

        /// <summary>
        /// アクティブ| ブロック セッションであるか
        /// </summary>
        bool activeSession;

        /// <summary>
        /// 最新呼集約 呼の方向
        /// </summary>
        CallDirection? latestCallDirection;

        /// <summary>
        /// 最新呼集約 ダイヤルされた番号
        /// </summary>
        string latestDialledNumber;

        /// <summary>
        /// 最新呼集約 サービスに関連付けられたID(Dial|Answer)
        /// </summary>
        ServiceIdentity? latestService;

        /// <summary>
        /// 最新呼集約 サービスで記録された時刻
        /// </summary>
        DataModel.UtcTime latestServiceTime;

        /// <summary>
        /// 音声品質計測識別
        /// </summary>
        VoiceQualityCallType? callType;

        #endregion

        /// <summary>
        /// Activate this composer
        /// </summary>
        protected override IComposerTask OnActivate()
        {
            // All receivers share the fields above. A call-begin element clears direction and call
            // type, and a HangUp clears dial state and call type, so what a session reports
            // depends on which events arrived since the last call boundary.
            return ComposerTaskBuilder.Choice(
                  //新呼設定
                  ComposerTaskBuilder.Receive<DataModel.IIdentifiable>(
                    IsCallBeginEvent, ie => OnCallBeginEvent()),

                //呼切(HangUp)ServiceInformation
                ComposerTaskBuilder.Receive<ServiceInformation>(
                    ie => ie.IsServiceInformation(ServiceIdentity.HangUp),
                    OnHangUpServiceInformation),
                //ダイヤル(Dial)ServiceInformation
                ComposerTaskBuilder.Receive<ServiceInformation>(
                    ie => ie.IsServiceInformation(ServiceIdentity.Dial),
                    OnDialServiceInformation),
                //応答(Answer)ServiceInformation
                ComposerTaskBuilder.Receive<ServiceInformation>(
                    ie => ie.IsServiceInformation(ServiceIdentity.Answer),
                    OnAnswerServiceInformation),
                //VQ Session
                ComposerTaskBuilder.Receive<ServiceInformation>(
                    ie => ie.IsServiceInformation(ServiceIdentity.VoiceQualityV4),
                    OnVoiceQualityServiceInformation),

                //着手(CallSetup)IE
                ComposerTaskBuilder.Receive<CallSetup>(
                    ie => ie.IsInformationElement(InformationElementIdentity.CallBeginCompleted),
                    OnCallSetup),

                //疎通(CallEstablished)IE
                ComposerTaskBuilder.Receive<CallEstablished>(
                    ie => ie.IsInformationElement(InformationElementIdentity.CallBeginTerminated),
                    OnCallEstablished)
            );
        }

        /// <summary>
        /// Create default composer
        /// </summary>
        protected override NORRIRA.Domain.Refinement.IComposer OnCreateDefault()
        {
            // Returns a fresh instance with every field at its default: no direction, no service,
            // no dialled number and an inactive session.
            return new AqmSessionComposer();
        }

        /// <summary>
        /// 新呼設定IE判定
        /// </summary>
        private static bool IsCallBeginEvent(DataModel.IIdentifiable ie)
        {
            // Both mobile-originated and mobile-terminated call-begin elements count as the start
            // of a new call.
            return ie.IsInformationElement(InformationElementIdentity.CallBeginMobileOriginated)
                   || ie.IsInformationElement(InformationElementIdentity.CallBeginMobileTerminated);
        }

        /// <summary>
        /// 新呼設定IE有無処理
        /// </summary>
        private void OnCallBeginEvent()
        {
            // Clearing the direction lets the next CallEstablished infer it again, since
            // OnCallEstablished acts only while no direction is stored. latestService and
            // latestServiceTime are kept, so a Dial or Answer seen just before the call begin can
            // still be used.
            this.latestCallDirection = null;
            this.callType = null;
        }

        /// <summary>
        /// 着手IE処理
        /// </summary>
        private void OnCallSetup(CallSetup ie)
        {
            // A CallSetup in context always overwrites the direction, even one inferred earlier
            // from CallEstablished, so its value wins for the measurement type.
            if (IsNotNullAndInContext(ie))
            {
                this.latestCallDirection = ie.CallDirection;
            }
        }

        /// <summary>
        /// 疎通IE処理
        /// </summary>
        private void OnCallEstablished(CallEstablished ie)
        {
            // Acts only while no direction is known yet, so a value from CallSetup or an earlier
            // CallEstablished is never replaced here.
            if (this.IsNotNullAndInContext(ie)
                && !this.latestCallDirection.HasValue)
            {
                if (ie.CallDirection.HasValue)
                {
                    this.latestCallDirection = ie.CallDirection;
                }
                else if (((latestService == ServiceIdentity.Dial
                     || latestService == ServiceIdentity.Answer)
                     && (ie.UtcTime - latestServiceTime < TimeSpan.FromMinutes(1))))
                {
                    // Falls back to the last Dial or Answer if it was recorded less than one
                    // minute before this element. For example, Answer at t=0s and CallEstablished
                    // at t=40s gives MobileTerminated, and a Dial at t=0s would give
                    // MobileOriginated. At t=60s or later the direction stays unset and the
                    // measurement type becomes plain Aqm. latestService is null whenever
                    // latestServiceTime was cleared, so the subtraction is reached only with a
                    // recorded time.
                    this.latestCallDirection = (latestService == ServiceIdentity.Answer) ? CallDirection.MobileTerminated : CallDirection.MobileOriginated;
                }
            }
        }

        /// <summary>
        /// 呼切(HangUp)
        /// </summary>
        private void OnHangUpServiceInformation(ServiceInformation si)
        {
            // Dialled number, last service and call type are cleared, but latestCallDirection and
            // activeSession are kept. A session that ends after the hang-up therefore still
            // reports the direction of that call.
            this.latestDialledNumber = null;
            this.latestService = null;
            this.latestServiceTime = null;
            this.callType = null;
        }

        /// <summary>
        /// 応答(Answer)
        /// </summary>
        private void OnAnswerServiceInformation(ServiceInformation si)
        {
            // Answer stores no number, so latestDialledNumber keeps whatever an earlier successful
            // Dial stored.
            this.latestService = ServiceIdentity.Answer;
            this.latestServiceTime = si.UtcTime;
        }

        /// <summary>
        /// ダイヤル(Dial)
        /// </summary>
        private void OnDialServiceInformation(ServiceInformation si)
        {
            // Service and time are recorded for every Dial action and undone below for Failure and
            // Timeout. Any other action leaves them set along with the previous number.
            this.latestService = ServiceIdentity.Dial;
            this.latestServiceTime = si.UtcTime;
            if (si.Action == ServiceAction.Success)
            {
                var phoneNumber =
                    si.GetSetting(OutcomeSettingKeys.DialledNumber) as PhoneNumber;
                // If the setting is missing or is not a PhoneNumber, the previous dialled number
                // stays.
                if (phoneNumber != null)
                {
                    this.latestDialledNumber = phoneNumber.Content;
                }
            }
            else if (si.Action == ServiceAction.Failure || si.Action == ServiceAction.Timeout)
            {
                // Clearing the state after a failed or timed-out Dial stops a later
                // CallEstablished from inferring MobileOriginated from it.
                this.latestDialledNumber = null;
                this.latestService = null;
                this.latestServiceTime = null;
            }
        }

        /// <summary>
        /// 計測サービス(Vq Session)
        /// </summary>
        private void OnVoiceQualityServiceInformation(ServiceInformation si)
        {
            if (si.Action == ServiceAction.Success)
            {
                // Both settings are optional. callType is overwritten only when present, so a
                // value that has not been cleared since an earlier event carries over.
                object callTime = si.GetSetting(NORRIRA.Services.VoiceQualityCallTime.SessionId);
                object callType = si.GetSetting(NORRIRA.Services.VoiceQualityCallType.SessionId);
                if (callType != null)
                {
                    this.callType = (VoiceQualityCallType)callType;
                }

                // A missing or non-TimeSpan call time gives a start with a null duration.
                Duration duration = null;
                if (callTime is TimeSpan)
                {
                    duration = new Duration((TimeSpan)callTime);
                }
                // The start carries the call type as it stands after the update above, which may
                // be null.
                this.CreateAqmSessionStart(si.UtcTime, new AqmStartInformation(duration, this.callType));

                // Marks the session open. A second Success before any end just emits another
                // start.
                this.activeSession = true;
            }
            else if (this.activeSession)
            {
                // A non-success action ends the session only once. Non-success events that arrive
                // while no session is active are ignored.
                this.activeSession = false;
                // MeasurementType is read at this point, so the direction and call type at session
                // end decide the reported type.
                var executionSummary = CreateAqmSessionInformation(si.ServiceExecutionSummary, this.MeasurementType, latestDialledNumber);

                // When no information could be built, no end output is emitted, yet the session is
                // already closed and the state below is still cleared.
                if (executionSummary != null)
                {
                    switch (si.ServiceExecutionSummary.Status)
                    {
                        case ServiceStatus.Success:
                            this.CreateAqmSessionComplete(si.UtcTime, executionSummary);
                            break;
                        case ServiceStatus.Failure:
                            this.CreateAqmSessionFailure(si.UtcTime, executionSummary);
                            break;
                        // Terminated, timeout, user abort, user terminated and device fault
                        // statuses are all reported as a stop rather than a failure.
                        case ServiceStatus.Terminated:
                        case ServiceStatus.Timeout:
                        case ServiceStatus.UserAbort:
                        case ServiceStatus.UserTerminated:
                        case ServiceStatus.DeviceAbnormal:
                            this.CreateAqmSessionStop(si.UtcTime, executionSummary);
                            break;
                        default:
                            this.CreateAqmSessionFailure(si.UtcTime, executionSummary);
                            break;
                    }
                }

                // Dialled number and call type are reset after every session end so the next
                // session does not inherit them. The direction is left for the call-begin handler
                // to clear.
                this.latestDialledNumber = null;
                this.callType = null;
            }
        }

        /// <summary>
        /// AQM Session序列情報作成
        /// </summary>
        private static AqmSessionInformation CreateAqmSessionInformation(
                ServiceExecutionSummary serviceExecutionSummary, MeasurementType measType, string otherPartyPhoneNumber)
        {
            // Only the statuses listed here produce information. Any other status returns null,
            // which suppresses the end output.
            switch (serviceExecutionSummary.Status) //セッション状態
            {
                case ServiceStatus.Success:
                case ServiceStatus.Terminated:
                case ServiceStatus.Timeout:
                case ServiceStatus.UserAbort:
                case ServiceStatus.UserTerminated:
                case ServiceStatus.DeviceAbnormal:
                    // Non-failure statuses read the regular voice-quality summary. If no summary
                    // of that type exists, the code breaks out and returns null.
                    var summary = serviceExecutionSummary.GetSummary<VoiceQualityExecutionSummary>();
                    if (summary != null)
                    {
                        // These defaults remain if a property read throws KeyNotFoundException.
                        // Values read before the throw are kept, so if LogIndex throws, the phone
                        // number is set while the log file stays empty and the sync time stays
                        // MinValue.
                        string phoneNumber = string.Empty;
                        string logFile = string.Empty;
                        DataModel.UtcTime synchronizationTime = DataModel.UtcTime.MinValue;
                        try
                        {
                            phoneNumber = summary.PhoneNumber;
                            logFile = summary.LogIndex;
                            synchronizationTime = summary.SynchTime;      //計測機器時刻
                        }
                        catch (KeyNotFoundException)
                        {
                        }
                        return new AqmSessionInformation(phoneNumber, logFile, synchronizationTime, measType, otherPartyPhoneNumber);
                    }
                    break;
                case ServiceStatus.Failure:
                    // The Failure status reads the failure-specific summary, which also carries a
                    // sub-cause.
                    var failSummary = serviceExecutionSummary.GetSummary<VoiceQualityFailureExecutionSummary>();
                    if (failSummary != null)
                    {
                        string phoneNumber = string.Empty;
                        string logFile = string.Empty;
                        DataModel.UtcTime failSynchronizationTime = DataModel.UtcTime.MinValue;
                        try
                        {
                            phoneNumber = failSummary.PhoneNumber;
                            logFile = failSummary.LogIndex;
                            failSynchronizationTime = failSummary.SynchTime; //計測機器時刻
                        }
                        catch (KeyNotFoundException)
                        {
                        }

                        // A sub-cause equal to the invalid marker selects the constructor without
                        // a sub-cause, so no sub-cause is attached to the information.
                        if (failSummary.SubCause == VoiceQualityFailureExecutionSummary.InvalidSubCause)
                        {
                            return new AqmSessionInformation(
                                phoneNumber, logFile, failSynchronizationTime, measType, otherPartyPhoneNumber);
                        }
                        return new AqmSessionInformation(
                            phoneNumber, logFile, failSynchronizationTime, failSummary.SubCause, measType, otherPartyPhoneNumber);
                    }
                    break;
                default:
                    break;
            }
            return null;
        }

        /// <summary>
        /// 計測種別
        /// </summary>
        private MeasurementType MeasurementType
        {
            // MO with MOCALLBACK gives AqmMoCallBackCall, and MO otherwise, including no call
            // type, gives AqmMoCall. MT with MOCALLBACK gives AqmMoCallBackAnswer, and MT
            // otherwise gives AqmMtCall. No direction, or any other direction, gives Aqm.
            get
            {
                //呼び方向
                if (latestCallDirection.HasValue)
                {
                    if (latestCallDirection.Value == CallDirection.MobileOriginated)
                    { //MO呼
                        if (this.callType.HasValue)
                        {
                            if (this.callType.Value == VoiceQualityCallType.MOCALLBACK)
                            { //MO CallBack発信
                                return MeasurementType.AqmMoCallBackCall;
                            }
                        }
                        return MeasurementType.AqmMoCall;
                    }
                    else if (latestCallDirection.Value == CallDirection.MobileTerminated)
                    { //MT呼
                        if (this.callType.HasValue)
                        {
                            if (this.callType.Value == VoiceQualityCallType.MOCALLBACK)
                            { //MO CallBack着信
                                return MeasurementType.AqmMoCallBackAnswer;
                            }
                        }
                        return MeasurementType.AqmMtCall;
                    }
                }
                return MeasurementType.Aqm;
            }
        }
    }
}
