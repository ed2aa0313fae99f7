/*
 * Shared base for SIP voice quality sessions. It keeps measurement state for derived sessions,
 * reports a MOS progress message once per second from a timer, and moves or deletes recording
 * files. Derived classes set MosValue and Tooltip; each timer tick increments a counter and calls
 * ReportStandardProgress, which formats the message and passes it to the session context. The
 * constructor creates the timer but does not start it, and OnDispose stops and releases it.
 */
using System;
using System.Timers;

namespace NORRIRA.Equipment.Data.Voip
{
    #region Using Directives

    using System.Globalization;
    using System.IO;

    using NORRIRA.Business;
    using NORRIRA.Configuration;
    using NORRIRA.Core;
    using NORRIRA.Core.Synchronization;
    using NORRIRA.Core.Trace;
    using NORRIRA.IdentityRepository;
    using NORRIRA.MosCalculator.Common;
    using NORRIRA.Services;
    using NORRIRA.Services.Settings;
    using NORRIRA.ServiceModel;

    #endregion

    internal abstract class VoipVoiceQualityExecuterSessionBase : SipExecutorSessionBase<VoiceQualitySettings, VoiceQualitySessionResult>
    {
        /// <summary>
        /// Protected so derived sessions can start and stop it; it is null after disposal.
        /// </summary>
        protected System.Timers.Timer progressTimer;
        /// <summary>
        /// Count of timer ticks. It is only incremented in OnProgressTimer and is shown as the
        /// first value of the progress message.
        /// </summary>
        private int progressCounter;
        private bool isValidResultDetected;
        private Mos mosLimit;
        private float mosValue;
        private bool tooltip;
        private string reportMessage;
        private int mosDropCounter;
        private int jitterDropCounter;
        private int latestRecordingIndex;

        protected VoipVoiceQualityExecuterSessionBase(SessionContext<VoiceQualitySettings> sessionContext, DataServiceMediator mediator, Identity providerInstanceIdentity, Action<DataModel.Frame> callbackAction)
            : base(sessionContext, mediator, providerInstanceIdentity, callbackAction)
        {
            // The interval is in milliseconds, so the counter advances about once per second while
            // the timer runs. Elapsed is raised on a thread-pool thread, so OnProgressTimer can
            // run at the same time as other session code.
            this.progressTimer = new System.Timers.Timer(1000);
            this.progressTimer.Elapsed += this.OnProgressTimer;
            this.progressCounter = 0;
        }

		#region Properties

		protected bool ValidResultDetected
		{
			get
			{
				return this.isValidResultDetected;
			}

			set
			{
				this.isValidResultDetected = value;
			}
		}

        /// <summary>
        /// Read from the session settings on each access rather than cached, as is Duration below.
        /// </summary>
        protected bool StoreAqmFiles
        {
            get
            {
                return this.SessionContext.Settings.StoreAqmFiles;
            }
        }

        protected TimeSpan Duration
        {
            get
            {
                return this.SessionContext.Settings.Duration;
            }
        }

        protected Mos MosLimit
        {
            get
            {
                return this.mosLimit;
            }

            set
            {
                this.mosLimit = value;
            }
        }

		protected float MosValue
		{
			get
			{
                return this.mosValue;
            }
			set
			{
				this.mosValue = value;
			}
        }

		protected bool Tooltip
		{
			get
			{
				return this.tooltip;
			}

			set
			{
				this.tooltip = value;
			}
        }

        protected string ReportMessage
        {
            get
            {
                return this.reportMessage;
            }

            set
            {
                this.reportMessage = value;
            }
        }

        protected int MosDropCounter
        {
            get
            {
                return this.mosDropCounter;
            }

            set
            {
                this.mosDropCounter = value;
            }
        }

        protected int JitterDropCounter
        {
            get
            {
                return this.jitterDropCounter;
            }

            set
            {
                this.jitterDropCounter = value;
            }
        }

        protected int LatestRecordingIndex
        {
            get
            {
                return this.latestRecordingIndex;
            }

            set
            {
                this.latestRecordingIndex = value;
            }
        }


        #endregion

        /// <summary>
        /// Moves a recording into the audio recording folder, optionally tagging its name. For
        /// example, with addMos, a score whose text is "3.5", index 7 and no error, "call.wav"
        /// becomes "call-&lt;algorithm&gt;-3-5-7.wav". With an error, the score is left out and the
        /// error name is appended: "call-&lt;algorithm&gt;-7-&lt;error&gt;.wav". An empty fileName
        /// does nothing.
        /// </summary>
        protected static void MoveFile(string fileName, Mos mosScore, MosAlgorithm algorithm, int latestRecordingIndex, CalculationError calculationResult, bool addMos)
        {
            if (fileName.Length > 0)
            {
                string recordPath = FileLocator.Instance.AudioRecordingPath;
                if (!Directory.Exists(recordPath))
                {
                    Directory.CreateDirectory(recordPath);
                }

                // This call is outside the try block, so a missing or inaccessible source file
                // throws to the caller instead of being traced.
                FileAttributes attributes = File.GetAttributes(fileName);
                if (attributes.HasFlag(FileAttributes.ReadOnly))
                {
                    // Skip this file - it's protected.
                    return;
                }

                #region Rename file
                string name = Path.GetFileNameWithoutExtension(fileName);
                string extension = Path.GetExtension(fileName);
                string newFileName;
                string mos = null;

                if (addMos)
                {
                    mos = mosScore.ToString();
                    // Dots and colons in the score text are replaced so they cannot look like an
                    // extra extension or be an invalid path character.
                    mos = mos.Replace(".", "-");
                    mos = mos.Replace(":", "-");

                    string index = latestRecordingIndex.ToString(CultureInfo.InvariantCulture);

                    if (calculationResult == CalculationError.None)
                    {
                        newFileName = $"{recordPath}\\{name}-{algorithm.Name()}-{mos}-{index}{extension}";
                    }
                    else
                    {
                        newFileName = $"{recordPath}\\{name}-{algorithm.Name()}-{index}-{calculationResult}{extension}";
                    }
                }
                else
                {
                    newFileName = $"{recordPath}\\{name}{extension}";
                }

                Tracer.Write(TraceCategory.VoiceQuality, TraceEventType.Trace, "File to {0}", new object[] { newFileName });

                try
                {
                    // If the first move succeeds and the second fails, for example because the
                    // target already exists, the file is left under the ".tmp" name and the
                    // failure is only traced.
                    string temporaryFileName = newFileName + ".tmp";
                    File.Move(fileName, temporaryFileName);
                    // When move is done then do rename. This is done to trigger potential file system events for other applications.
                    File.Move(temporaryFileName, newFileName);
                }
                catch (ServiceExecutionException)
                {
                    // Service execution errors and cancellation are rethrown so the session can
                    // stop. Every other exception is traced and swallowed.
                    throw;
                }
                catch (OperationCanceledException)
                {
                    throw;
                }
                catch
                {
                    Tracer.Write(TraceCategory.VoiceQuality, TraceEventType.Trace, "Could not move file to {0}", new object[] { newFileName });
                }

                #endregion
            }
        }

        /// <summary>
        /// Uses the same error policy as MoveFile. An empty name is ignored, and a file that does
        /// not exist is not an error for File.Delete.
        /// </summary>
        protected static void DeleteFile(string fileName)
        {
            if (fileName.Length > 0)
            {
                Tracer.Write(TraceCategory.VoiceQuality, TraceEventType.Trace, "Delete temp file {0}", new object[] { fileName });
                try
                {
                    File.Delete(fileName);
                }
                catch (ServiceExecutionException)
                {
                    throw;
                }
                catch (OperationCanceledException)
                {
                    throw;
                }
                catch
                {
                    Tracer.Write(TraceCategory.VoiceQuality, TraceEventType.Trace, "Could not delete file: {0}", new object[] { fileName });
                }
            }
        }

		#region Methods - virtual

		/// <summary>
		/// The timer is stopped before it is disposed so that no further ticks report progress.
		/// Nulling it makes a second dispose call skip this block.
		/// </summary>
		protected override void OnDispose(bool disposing)
		{
			if (disposing && (this.progressTimer != null))
			{
                this.progressTimer.Stop();
				this.progressTimer.Dispose();
				this.progressTimer = null;
			}

			base.OnDispose(disposing);
        }

        #endregion

		#region Methods

        /// <summary>
        /// Builds the progress text from the tick count and the current MOS. A MOS of 1.0 or below
        /// is shown with the invalid-MOS text. For example, counter 12 and MosValue 3.46 give "12"
        /// and "3.5" as format arguments.
        /// </summary>
        protected void ReportStandardProgress()
		{
            string text;

            // Update report message
            if (this.MosValue > 1.0F)
            {
                // "0.0" with the invariant culture rounds to one decimal and always uses a dot
                // separator.
                text = string.Format(
                    CultureInfo.InvariantCulture,
                    Properties.Resources.FormatStringMos,
                    this.progressCounter,
                    this.MosValue.ToString("0.0", CultureInfo.InvariantCulture));
            }
            else
            {
                text = string.Format(
                    CultureInfo.InvariantCulture,
                    Properties.Resources.FormatStringMos,
                    this.progressCounter,
                    Properties.Resources.MOSInvalid);
            }

            this.ReportMessage = text;

            // Tooltip acts as a one-shot flag. Only the first report after a derived class sets it
            // carries true, and then it is cleared.
            if (this.Tooltip)
            {
                this.SessionContext.ReportProgress(new ProgressReport(true, this.ReportMessage));

                // Reset flag
                this.Tooltip = false;
            }
            else
            {
                this.SessionContext.ReportProgress(new ProgressReport(false, this.ReportMessage));
            }
        }

        /// <summary>
        /// The counter is incremented before reporting, so the first report after the timer starts
        /// shows 1.
        /// </summary>
        protected void OnProgressTimer(object sender, System.EventArgs args)
        {
            this.progressCounter++;
            this.ReportStandardProgress();
        }

		#endregion
	}
}
