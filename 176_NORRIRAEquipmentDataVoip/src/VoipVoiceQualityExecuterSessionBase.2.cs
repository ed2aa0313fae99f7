namespace NORRIRA.Equipment.Data.Voip
{
    using BeldeNix;
    using System;
    using System.Configuration;
    using System.Diagnostics;
    using System.Globalization;
    using System.IO;
    using NORRIRA.Business;
    using NORRIRA.Core.Synchronization;
    using NORRIRA.Core.Trace;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Messages.Data;
    using NORRIRA.Equipment.Data;
    using NORRIRA.Equipment.Frames.Data;
    using NORRIRA.Equipment.QualityMeasurement.Utils;
    using NORRIRA.IdentityRepository;
    using NORRIRA.ServiceModel;
    using NORRIRA.Services;
    using NORRIRA.Services.Settings;
    using IqlessRoot = NORRIRA.Equipment.QualityMeasurement.Utils.Root;
    using TraceEventType = NORRIRA.Core.Trace.TraceEventType;

    /// <summary>
    /// Base class for a Pjsip 
    /// </summary>
    [Serializable]
    internal abstract class VoipVoiceQualityExecuterSessionBase : VoiceQualityExecuterSessionBase
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="VoipVoiceQualityExecuterSessionBase"/> class.
        /// </summary>
        /// <param name="sessionContext"> Holds the context for the current session.</param>
        /// <param name="mediator">Means for access to interprocess communication with data services.</param>
        /// <param name="providerInstanceIdentity">Providers unique identity.</param>
        /// <param name="callbackAction">Delegate for sending a Frame to the DataService EventHandler.</param>
        internal VoipVoiceQualityExecuterSessionBase(SessionContext<VoiceQualitySettings> sessionContext,
            DataServiceMediator mediator,
            Identity providerInstanceIdentity,
            Action<Frame> callbackAction)
            : base(sessionContext, mediator, providerInstanceIdentity, callbackAction)
        {
        }

        #region Private methods

        /// <summary>
        /// When AQM is disabled, the recorded WAV files are deleted.
        /// </summary>
        /// <param name="filename"> The full pathname of the file.</param>
        protected static void DeleteFile(string filename)
        {
            if (File.Exists(filename))
            {
                try
                {
                    File.Delete(filename);
                }
                catch (Exception exc)
                {
                    // Exception swallowed intentionally
                    string message = string.Format(CultureInfo.InvariantCulture, "File: \"{0}\". Exception: {1}", filename, exc.Message);

                    System.Diagnostics.Trace.TraceWarning(message);
                }
            }else
            {
                System.Diagnostics.Trace.TraceWarning("File not found: " + filename);
            }
        }

        /// <summary>
        /// Generates a file name to use when moving files. Pattern: mosvalue_index_direction_stoptime
        /// </summary>
        /// <param name="mos">The mos value.</param>
        /// <param name="algorithm">The used algorithm.</param>
        /// <param name="index">Mode index.</param>
        /// <param name="calculationError"> The calculation error.</param>
        /// <returns>A file name.</returns>
        protected string GenerateFilename(Mos mos, MosAlgorithmType algorithm, int index, CalculationError calculationError)
        {
            string token;
            switch (calculationError)
            {
                case CalculationError.NotEnoughDataRead:
                    token = "bad";
                    break;
                case CalculationError.NotEnoughSpeechFound:
                    token = "skp";
                    break;
                case CalculationError.Skipped:
                    token = "ign";
                    break;
                default:
                    token = mos.Value.ToString("00.000", CultureInfo.InvariantCulture);
                    break;
            }

            var filename = string.Format(
                                CultureInfo.InvariantCulture,
                                "{0}_{1:000}_{2}_{3}",
                                token,
                                index,
                                string.IsNullOrWhiteSpace(SessionContext.Settings.CallDirection) ?
                                "dl" : SessionContext.Settings.CallDirection,
                                DateTime.Now.ToString("yyyy-MM-dd_HH-mm-ss-fff")) +
                                RegisteryConfiguration.Instance.GetWaveFileExtension();

            if (RegisteryConfiguration.Instance.ShouldStoreFilesInAlgorithmFolders())
            {
                var aqmFile = AqmFileFactory.Instance.CreateFileDescriptor(algorithm);

                filename =
                      Path.Combine(
                        aqmFile.RelativePath,
                        filename);
            }

            Debug.Assert(SessionContext.NorriraSessionRootPath != null, "SessionContext.NorriraSessionRootPath should NOT be null");
            var result = Path.Combine(SessionContext.NorriraSessionRootPath, filename);
            Debug.Assert(result != null, "result should NOT be null");

            return result;
        }

        /// <summary>
        /// Each processed audio file is moved to a filename that describes the MOS score of the file.
        /// </summary>
        /// <param name="filename"> The full pathname of the current output file.</param>
        /// <param name="mos">The perceptual speech quality grade of the last written wav-file.</param>
        /// <param name="algorithm">The used algorithm</param>
        /// <param name="index">The size of the playlist array.</param>
        /// <param name="calculationError"> The calculation error.</param>
        /// <param name="logFileCopy">Indicates that a log file was created for this file</param>
        protected void MoveFile(string filename, Mos mos, MosAlgorithmType algorithm, int index, CalculationError calculationError, bool logFileCopy = false)
        {
            // Get another name by combining MOS score and date/time.
            try
            {
                Trace(TraceEventType.Information, Resources.VoipQualityMosMovingFile);
                var newFileName = GenerateFilename(mos, algorithm, index, calculationError); // generate

                CheckOnLatestAqmMessage();

                // Move the current file into new folder structure
                Trace(TraceEventType.Information, Resources.VoipQualityMosWavFileHandlingBegin);
                Debug.Assert(File.Exists(filename), "This file should exist here");

                Debug.Assert(newFileName != null, "newFileName should NOT be null");

                FileSystem.MoveFile(filename, newFileName);
                SessionContext.AddFile(newFileName);
                Trace(TraceEventType.Information, Resources.VoipQualityMosWavFileHandlingEnd);

                if (!logFileCopy)
                {
                    // Send news about new wav file to presentation service
                    var voiceQualityFileFrame = new VoiceQualityFileFrame(newFileName, mos, algorithm)
                    {
                        MosMeasurementFailureCause = new MosMeasurementFailureCause(true, MosMeasurementFailureReason.NotAllocated)
                    };

                    if (WriteCallback != null)
                    {
                        WriteCallback(voiceQualityFileFrame);
                    }
                }
                else
                {
                    string logFileName;
                    if (RegisteryConfiguration.Instance.ShouldStoreFilesInAlgorithmFolders())
                    {
                        var aqmFile = AqmFileFactory.Instance.CreateFileDescriptor(algorithm);

                        logFileName = Path.Combine(
                            SessionContext.LogsPath,
                            Path.GetFileNameWithoutExtension(newFileName) + ".log");
                    }
                    else
                    {
                        logFileName = Path.Combine(
                            SessionContext.LogsPath, 
                            Path.GetFileNameWithoutExtension(newFileName) + ".log");
                    }

                    // Send news about new wav file to presentation service
                    var ooqFileFrame2 = new VoiceQualityFileFrame(newFileName, mos, algorithm)
                    {
                        LogFileName = logFileName,
                        MosMeasurementFailureCause = new MosMeasurementFailureCause(true, MosMeasurementFailureReason.NotAllocated)
                    };

                    if (WriteCallback != null)
                    {
                        WriteCallback(ooqFileFrame2);
                    }
                }
            }
            catch (ConfigurationErrorsException configurationErrorsException)
            {
                HandleAppConfigException(configurationErrorsException);
            }
        }

        #endregion
    }
}
