/*
 * Activates the MTSI service for one context on a device channel. It registers an MtsiState, asks
 * the device which MTSI operations it supports, and runs only the steps the device offers. Log
 * configuration sends a fixed list of enabled log items. Audio setup reads the device's play
 * formats and stored speech sentences. For each MOS algorithm it picks the first recommended
 * sample rate the device can play, uploads missing play files in fragments, and records that rate
 * on the state. Each request goes through SendAndReceive, and a missing, undecodable or
 * non-success reply is passed to SessionContext.ReportErrorAndThrow.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.IO;
using System.Linq;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.OnDeviceGeneral;
using NORRIRA.Decoder.Messages.OnDeviceMtsi;
using NORRIRA.Equipment.Frames.QualityMeasurement.Enums;
using NORRIRA.Equipment.OnDevice.Messages;
using NORRIRA.Equipment.OnDevice.Messages.Mtsi.Requests;
using NORRIRA.Equipment.OnDevice.State;
using NORRIRA.Equipment.QualityMeasurement.Utils;
using NORRIRA.IdentityRepository;
using NORRIRA.ServiceModel;
using NORRIRA.ServiceModel.SettingsModel;
using NORRIRA.Core.Trace;
using NORRIRA.Business;
using NORRIRA.Equipment.OnDevice.Properties;


namespace NORRIRA.Equipment.OnDevice.Executers.Mtsi
{
    using Resources = NORRIRA.Equipment.OnDevice.Properties.Resources;
    /// <summary>
    /// Session executer whose Start performs the whole activation synchronously and returns an
    /// empty SessionResult.
    /// </summary>
    [CLSCompliant(false)]
    public class MtsiActivateExecuterSession : BaseExecuterSession<ActivateDeactivateAllSettingsParameters, SessionResult>
    {
        /// <summary>
        /// Log items sent with SetLogConfiguration, each with status Enabled; it is built once in
        /// the static constructor and shared by every session.
        /// </summary>
        private static List<Tuple<LogItem, MtsiLogConfigurationStatus>> mtsiLogConfiguration;
        /// <summary>
        /// Maps device audio play format codes to sample rates; any format code not listed here is
        /// dropped by GetSupportedSampleRates, so only 8 kHz and 16 kHz can count as supported.
        /// </summary>
        private static Dictionary<MtsiAudioPlayFormatCode, SampleRate> audioFormatToSampleRateLookup;

        static MtsiActivateExecuterSession()
        {
            mtsiLogConfiguration = new List<Tuple<LogItem, MtsiLogConfigurationStatus>>
                                   {
                                       new Tuple<LogItem, MtsiLogConfigurationStatus>(LogItem.L1BestServerEnabled, MtsiLogConfigurationStatus.Enabled),
                                       new Tuple<LogItem, MtsiLogConfigurationStatus>(LogItem.AudioFilePlayed, MtsiLogConfigurationStatus.Enabled),
                                       new Tuple<LogItem, MtsiLogConfigurationStatus>(LogItem.ServerMessageReceived, MtsiLogConfigurationStatus.Enabled),
                                       new Tuple<LogItem, MtsiLogConfigurationStatus>(LogItem.StartOfSentence, MtsiLogConfigurationStatus.Enabled),
                                       new Tuple<LogItem, MtsiLogConfigurationStatus>(LogItem.EndOfSentence, MtsiLogConfigurationStatus.Enabled),
                                       new Tuple<LogItem, MtsiLogConfigurationStatus>(LogItem.SsRsrp, MtsiLogConfigurationStatus.Enabled)
                                   };

            audioFormatToSampleRateLookup = new Dictionary<MtsiAudioPlayFormatCode, SampleRate>{
                    { MtsiAudioPlayFormatCode.Wavforms_8K, SampleRate.EightKHz },
                    { MtsiAudioPlayFormatCode.Wavforms_16K , SampleRate.SixteenKHz } };
        }

        /// <summary>
        /// Only traces the new session with its identity and context id; the base constructor takes
        /// the context, channel and id that every request here uses.
        /// </summary>
        public MtsiActivateExecuterSession(SessionContext<ActivateDeactivateAllSettingsParameters> sessionContext, IOnDeviceChannel channel, ushort contextId)
            : base(sessionContext, channel, contextId)
        {
            Tracer.Write(Resources.InitSession, SessionContext.SessionIdentity, ContextId);
        }

        /// <summary>
        /// Returns an empty result only when Activate completes without an exception; the catch
        /// rethrows the original exception unchanged.
        /// </summary>
        internal override SessionResult Start()
        {
            try
            {
                Activate();
            }
            catch
            {
                throw;
            }

            return new SessionResult();
        }

        /// <summary>
        /// The trace is written only on explicit disposal; base cleanup runs in both cases.
        /// </summary>
        protected override void OnDispose(bool disposing)
        {
            if (disposing)
            {
                Tracer.Write(Resources.DisposeSession, SessionContext.SessionIdentity, ContextId);
            }

            base.OnDispose(disposing);
        }

        private void Activate()
        {
            // Registered on the channel before any request so that UploadAudioIfNeeded can set
            // per-algorithm sample rates on this same instance; nothing here removes it if a later
            // step reports an error.
            var mtsiState = new MtsiState((NORRIRA.Decoder.Messages.OnDeviceGeneral.ContextId) this.ContextId, this.Channel);
            Channel.ServiceStates.Add(mtsiState);

            var onDeviceQuerySupportedOperationsResponseSuccess = QuerySupportedOperations();
            // Log configuration is sent only when the device lists SetLogConfiguration among its
            // supported operation ids.
            if (onDeviceQuerySupportedOperationsResponseSuccess.OperationIdArray.Contains((ushort) NORRIRA.Equipment.OnDevice.Messages.Mtsi.Enums.OperationIdMtsi.SetLogConfiguration))
            {
                SetLogConfiguration();
            }

            // Audio setup needs both operations, capabilities to choose a sample rate and sentence
            // configuration to list and upload sentences; if either is missing, no sample rate is
            // set on the state.
            if (onDeviceQuerySupportedOperationsResponseSuccess.OperationIdArray.Contains((ushort) NORRIRA.Equipment.OnDevice.Messages.Mtsi.Enums.OperationIdMtsi.QueryAudioPlayCapabilities) &&
                onDeviceQuerySupportedOperationsResponseSuccess.OperationIdArray.Contains((ushort) NORRIRA.Equipment.OnDevice.Messages.Mtsi.Enums.OperationIdMtsi.SpeechSentenceConfiguration))
            {
                UploadAudioIfNeeded(mtsiState);
            }
        }

        /// <summary>
        /// Sends the supported-operations query for the MTSI service id and returns the success
        /// response whose OperationIdArray Activate checks. A decoded reply of another type is
        /// reported with its identity value; no reply or an undecodable one is reported as invalid.
        /// </summary>
        private OnDeviceQuerySupportedOperationsResponseSuccess QuerySupportedOperations()
        {
            OnDeviceQuerySupportedOperationsResponseSuccess onDeviceQuerySupportedOperationsResponseSuccess = null;

            var decodedMessage = SendAndReceive(new QuerySupportedOperations((ushort) NORRIRA.Decoder.Messages.OnDeviceGeneral.ServiceId.Mtsi, ContextId)) as DecodedMessage;

            if (decodedMessage != null && decodedMessage.TryDecodeMessage())
            {
                onDeviceQuerySupportedOperationsResponseSuccess = decodedMessage as OnDeviceQuerySupportedOperationsResponseSuccess;
                if (onDeviceQuerySupportedOperationsResponseSuccess == null)
                {
                    SessionContext.ReportErrorAndThrow(new ErrorCause(ErrorCauseIdentity.Error, Properties.Resources.FailureResponse, decodedMessage.IdentityValue));
                }
            }
            else
            {
                SessionContext.ReportErrorAndThrow(new ErrorCause(ErrorCauseIdentity.Error, Properties.Resources.InvalidResponse));
            }

            return onDeviceQuerySupportedOperationsResponseSuccess;
        }

        /// <summary>
        /// Unlike the queries, success is judged by checking the message identity rather than by
        /// casting the reply to a success type.
        /// </summary>
        private void SetLogConfiguration()
        {
            var onDeviceLogControlResponse = SendAndReceive(new SetLogConfigurationRequest(ContextId, mtsiLogConfiguration)) as DecodedMessage;
            if (onDeviceLogControlResponse == null || !onDeviceLogControlResponse.TryDecodeMessage())
            {
                SessionContext.ReportErrorAndThrow(new ErrorCause(ErrorCauseIdentity.Error, Properties.Resources.InvalidResponse));
            }
            else if (!onDeviceLogControlResponse.IsMessage(MessageIdentity.OnDeviceSetLogConfigurationResponseSuccess))
            {
                SessionContext.ReportErrorAndThrow(new ErrorCause(ErrorCauseIdentity.Error, Properties.Resources.FailureResponse, onDeviceLogControlResponse.IdentityValue));
            }
        }

        /// <summary>
        /// Returns the success reply whose CapabilitiesArray lists the audio play format codes the
        /// device can play; error handling follows the same pattern as QuerySupportedOperations.
        /// </summary>
        private OnDeviceQueryAudioPlayCapabilitiesResponseSuccess QueryAudioPlayCapabilities()
        {
            OnDeviceQueryAudioPlayCapabilitiesResponseSuccess onDeviceQueryAudioPlayCapabilitiesResponseSuccess = null;
            var decodedMessage = SendAndReceive(new QueryAudioPlayCapabilitiesRequest(ContextId)) as DecodedMessage;

            if (decodedMessage == null || !decodedMessage.TryDecodeMessage())
            {
                SessionContext.ReportErrorAndThrow(new ErrorCause(ErrorCauseIdentity.Error, Properties.Resources.InvalidResponse));
            }
            else
            {
                onDeviceQueryAudioPlayCapabilitiesResponseSuccess = decodedMessage as OnDeviceQueryAudioPlayCapabilitiesResponseSuccess;
                if (onDeviceQueryAudioPlayCapabilitiesResponseSuccess == null)
                {
                    SessionContext.ReportErrorAndThrow(new ErrorCause(ErrorCauseIdentity.Error, Properties.Resources.FailureResponse, decodedMessage.IdentityValue));
                }
            }

            return onDeviceQueryAudioPlayCapabilitiesResponseSuccess;
        }

        /// <summary>
        /// Called once before the upload loop and again after every upload, so each existence check
        /// sees the device's current sentence list.
        /// </summary>
        private OnDeviceQuerySpeechSentenceConfigurationResponseSuccess QuerySpeechSentenceConfiguration()
        {
            OnDeviceQuerySpeechSentenceConfigurationResponseSuccess onDeviceQuerySpeechSentenceConfigurationResponseSuccess = null;
            DecodedMessage decodedMessage = SendAndReceive(new QuerySpeechSentenceConfigurationRequest(ContextId)) as DecodedMessage;

            if (decodedMessage != null && decodedMessage.TryDecodeMessage())
            {
                onDeviceQuerySpeechSentenceConfigurationResponseSuccess = decodedMessage as OnDeviceQuerySpeechSentenceConfigurationResponseSuccess;
                if (onDeviceQuerySpeechSentenceConfigurationResponseSuccess == null)
                {
                    SessionContext.ReportErrorAndThrow(new ErrorCause(ErrorCauseIdentity.Error, Properties.Resources.FailureResponse, decodedMessage.IdentityValue));
                }
            }
            else
            {
                SessionContext.ReportErrorAndThrow(new ErrorCause(ErrorCauseIdentity.Error, Properties.Resources.InvalidResponse));
            }

            return onDeviceQuerySpeechSentenceConfigurationResponseSuccess;
        }

        private void UploadAudioIfNeeded(MtsiState mtsiState)
        {
            // The HashSet gives fast membership tests in the per-algorithm rate filter below and
            // removes duplicate rates.
            var supportedSampleRates = new HashSet<SampleRate>(GetSupportedSampleRates(this.QueryAudioPlayCapabilities().CapabilitiesArray));
            
            var onDeviceQuerySpeechSentenceConfigurationResponseSuccess = this.QuerySpeechSentenceConfiguration();

            // Every value of MosAlgorithmType except None is processed in turn, each with its own
            // rate choice and file set.
            var mosAlgorithms = Enum.GetValues(typeof(MosAlgorithmType));
            foreach (MosAlgorithmType mosAlgo in mosAlgorithms)
            {
                if (mosAlgo == MosAlgorithmType.None)
                {
                    continue;
                }

                Tracer.Write(Properties.Resources.UploadAudioStart, mosAlgo);
                var allFilesUploaded = false;
                // Takes the first rate in the algorithm's recommended order that the device
                // supports, for example recommended 16 kHz then 8 kHz with only Wavforms_8K
                // reported gives EightKHz; if none match, FirstOrDefault yields the default
                // SampleRate value.
                var recommendedSampleRate = 
                    Audio.GetRecommendedSampleRates(mosAlgo).FirstOrDefault(rate => supportedSampleRates.Contains(rate));
                // The file set depends on the algorithm and on the chosen rate, so a different
                // rate choice changes which files are checked and uploaded.
                var playFilePaths = NORRIRA.Equipment.QualityMeasurement.Utils.Audio.Instance.PlayFiles(mosAlgo, recommendedSampleRate);

                foreach (var playFilePath in playFilePaths)
                {
                    // A sentence counts as present only when its file name, without directory, and
                    // both VoIP voice quality revision numbers match an entry on the device.
                    if (!this.SpeechSentenceExist(onDeviceQuerySpeechSentenceConfigurationResponseSuccess
                            , Path.GetFileName(playFilePath)
                            , VoipVoiceQualityExecuterSession.SpeechSentenceMajorRevision
                            , VoipVoiceQualityExecuterSession.SpeechSentenceMinorRevision))
                    {
                        this.UploadSentence(playFilePath);
                        // Re-querying after the upload verifies that the device actually stored
                        // the sentence; if it is still absent, the failure is reported as
                        // AudioUploadFailed.
                        onDeviceQuerySpeechSentenceConfigurationResponseSuccess = this.QuerySpeechSentenceConfiguration();
                        if (!SpeechSentenceExist(onDeviceQuerySpeechSentenceConfigurationResponseSuccess
                             , Path.GetFileName(playFilePath)
                             , VoipVoiceQualityExecuterSession.SpeechSentenceMajorRevision
                             , VoipVoiceQualityExecuterSession.SpeechSentenceMinorRevision))
                        {
                            SessionContext.ReportErrorAndThrow(new ErrorCause(ErrorCauseIdentity.Error, Resources.AudioUploadFailed));
                        }
                    }

                    // Set after any file is handled, so it stays false only when PlayFiles returns
                    // no paths; in that case no rate is stored and a warning is traced instead.
                    allFilesUploaded = true;
                }

                if (allFilesUploaded)
                {
                    mtsiState.SetAudioPlaySampleRate(mosAlgo, recommendedSampleRate);
                }
                else
                {
                    Tracer.Write(TraceEventType.Warning, Resources.UploadAudioNoSupportForRecommendedSampleRate, mosAlgo, recommendedSampleRate.StringValue());
                }
            }
        }

        /// <summary>
        /// Translates device format codes to sample rates through the static lookup, skipping
        /// unknown codes; the returned list keeps device order and may hold duplicates.
        /// </summary>
        private static IEnumerable<SampleRate> GetSupportedSampleRates(ReadOnlyCollection<MtsiAudioPlayFormatCode> capabilitiesArray)
        {
            var supportedSampleRates = new List<SampleRate>();
            SampleRate sampleRate;
            foreach (var mtsiAudioPlayFormatCode in capabilitiesArray)
            {
                if (audioFormatToSampleRateLookup.TryGetValue(mtsiAudioPlayFormatCode, out sampleRate))
                {
                    supportedSampleRates.Add(sampleRate);
                }
            }

            return supportedSampleRates;
        }

        /// <summary>
        /// Linear search of the device's sentence list that stops at the first match; entries
        /// without a name never match, and the name comparison is ordinal and case-sensitive.
        /// </summary>
        private bool SpeechSentenceExist(OnDeviceQuerySpeechSentenceConfigurationResponseSuccess speechSentenceConfigurationResponse, string sentence, byte major, byte minor)
        {
            var result = false;

            foreach (var speechSentenceArrayElement in speechSentenceConfigurationResponse.SpeechSentenceArray)
            {
                if ((speechSentenceArrayElement.OptionalSpeechSentenceName != null) &&
                    (speechSentenceArrayElement.OptionalSpeechSentenceName.asciiString.String == sentence) &&
                    (speechSentenceArrayElement.SpeechSentenceMajorRevision == major) &&
                    (speechSentenceArrayElement.SpeechSentenceMinorRevision == minor))
                {
                    Tracer.Write(Resources.SentenceExistOnDevice, sentence);
                    result = true;
                    break;
                }
            }

            return result;
        }

        /// <summary>
        /// Reads the whole file, lets SpeechSentenceConfigurationRequest.Fragment split it into
        /// requests tagged with the file name and revisions, and sends them one at a time in order.
        /// Each reply must decode and carry the success identity before the next fragment is sent.
        /// </summary>
        private void UploadSentence(string path)
        {
            var sentence = this.GetSentenceAsByteArray(path);

            var speechSentenceConfigurationRequestFragment = SpeechSentenceConfigurationRequest.Fragment(
                this.ContextId,
                Path.GetFileName(path),
                VoipVoiceQualityExecuterSession.SpeechSentenceMajorRevision,
                VoipVoiceQualityExecuterSession.SpeechSentenceMinorRevision,
                sentence);

            foreach (var item in speechSentenceConfigurationRequestFragment)
            {
                var speechSentenceConfigurationResponseFragment = SendAndReceive(item) as DecodedMessage;

                if (speechSentenceConfigurationResponseFragment == null || !speechSentenceConfigurationResponseFragment.TryDecodeMessage())
                {
                    SessionContext.ReportErrorAndThrow(new ErrorCause(ErrorCauseIdentity.Error, Properties.Resources.InvalidResponse));
                }
                else if (!speechSentenceConfigurationResponseFragment.IsMessage(MessageIdentity.OnDeviceSpeechSentenceConfigurationResponseSuccess))
                {
                    // A reply that decodes but is not the success identity is reported as
                    // AudioUploadFailed together with the identity value the device returned.
                    SessionContext.ReportErrorAndThrow(new ErrorCause(ErrorCauseIdentity.Error, Properties.Resources.AudioUploadFailed, speechSentenceConfigurationResponseFragment.IdentityValue));
                }
            }

            // Traced only after every fragment has been acknowledged.
            Tracer.Write(Resources.SentenceUploadSuccess, Path.GetFileName(path));

        }

        /// <summary>
        /// Loads the entire file into memory with its length cast to int; the stream is opened
        /// read-only and closed in the finally block whether or not reading succeeds.
        /// </summary>
        private byte[] GetSentenceAsByteArray(string path)
        {
            byte[] filearray = null;
            FileStream fowavfile = null;

            try
            {
                fowavfile = File.Open(path, FileMode.Open, FileAccess.Read);
                BinaryReader b = new BinaryReader(fowavfile);
                filearray = b.ReadBytes((int)fowavfile.Length);
            }
            catch (Exception e)
            {
                // Any open or read exception is reported as an Exception cause carrying its full
                // text, and the rethrow lets it reach the caller even if the report returns.
                SessionContext.ReportErrorAndThrow(new ErrorCause(ErrorCauseIdentity.Exception, e.ToString()));
                throw;
            }
            finally
            {
                if (fowavfile != null)
                {
                    fowavfile.Close();
                }
            }

            return filearray;
        }
    }
}
