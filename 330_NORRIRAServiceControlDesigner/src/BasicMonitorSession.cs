/*
 * Keeps success, failure and abort counts for one equipment and activity pair, and writes each
 * incoming event to one of three temporary log files. Each update raises PropertyChanged for the
 * count and for the matching log text. BasicSummary turns totals into one line of summary text.
 * The copy constructor hands over the open writers and files, so only the newest copy closes and
 * deletes them on dispose. The Show commands read a log and pass its full text to the handler
 * given at construction.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.Windows;
using NORRIRA.Core;
using NORRIRA.ServiceControl.ComponentModel;
using NORRIRA.ServiceControl.Designer.Properties;
using Microsoft.Practices.Prism.Commands;
using NORRIRA.Domain.ServiceModel;

namespace NORRIRA.ServiceControl.Designer
{
    internal class BasicSummary
    {
        public string Result
        {
            get
            {
                var value = string.Empty;
                // A nonzero count in any of the three fields picks the formatted summary, so 0/0/0
                // gives the no-execution text. The values are passed in the order Succeeded,
                // Aborted, Failed, and the resource's placeholders take them in that order.
                if (Succeeded > 0 || Failed > 0 || Aborted > 0)
                {
                    value = string.Format(global::System.Globalization.CultureInfo.CurrentCulture, Resources.MonitorResultSummaryText, Succeeded, Aborted,
                                          Failed);
                }
                else
                {
                    value = Resources.MonitorResultSummaryNoExecution;
                }
                return value;
            }
        }

        public int Succeeded { get; set; }
        public int Aborted { get; set; }
        public int Failed { get; set; }
    }

    /// <summary>
    /// Carries a single height value to handlers of an event.
    /// </summary>
    public class MonitorControlHeightEventArgs : EventArgs
    {
        public MonitorControlHeightEventArgs(double height)
        {
            Height = height;
        }

        public double Height { get; private set; }
    }

    internal class ServiceExecutionStatisticItem : IDisposableImpl, INotifyPropertyChanged
    {
        public ServiceExecutionStatisticItem(Action<string> showSummaryHandler, string equipment, string activity)
        {
            Equipment = equipment;
            Activity = activity;
            ShowSucceeded = new DelegateCommand<string>(OnShowSucceeded);
            ShowFailed = new DelegateCommand<string>(OnShowFailed);
            ShowAborted = new DelegateCommand<string>(OnShowAborted);
            m_showSummaryHandler = showSummaryHandler;
            // Each log is a temp file opened with FileShare.ReadWrite, so the log getters can open
            // a second read-only stream while this writer stays open. Because of the
            // BufferedStream, written text may not reach the file until it is flushed.
            m_successLog = new StreamWriter(new BufferedStream(new FileStream(m_successLogName = Path.GetTempFileName(), FileMode.Create, FileAccess.ReadWrite, FileShare.ReadWrite)));
            m_failureLog = new StreamWriter(new BufferedStream(new FileStream(m_failureLogName = Path.GetTempFileName(), FileMode.Create, FileAccess.ReadWrite, FileShare.ReadWrite)));
            m_abortedLog = new StreamWriter(new BufferedStream(new FileStream(m_abortedLogName = Path.GetTempFileName(), FileMode.Create, FileAccess.ReadWrite, FileShare.ReadWrite)));
            // Set so that this instance closes the writers and deletes the files when it is
            // disposed.
            m_ownsStreams = true;
        }

        /// <summary>
        /// Reuses the source's open writers and file names instead of creating new files, and
        /// carries over its counts.
        /// </summary>
        public ServiceExecutionStatisticItem(ServiceExecutionStatisticItem item)
        {
            Equipment = item.Equipment;
            Activity = item.Activity;
            ShowSucceeded = new DelegateCommand<string>(OnShowSucceeded);
            ShowFailed = new DelegateCommand<string>(OnShowFailed);
            ShowAborted = new DelegateCommand<string>(OnShowAborted);
            m_showSummaryHandler = item.m_showSummaryHandler;

            m_successLogName = item.m_successLogName;
            m_successLog = item.m_successLog;

            m_failureLogName = item.m_failureLogName;
            m_failureLog = item.m_failureLog;

            m_abortedLogName = item.m_abortedLogName;
            m_abortedLog = item.m_abortedLog;

            Aborted = item.Aborted;
            Failed = item.Failed;
            Succeeded = item.Succeeded;

            // Ownership moves to the new copy, so disposing the source no longer closes or deletes
            // the files that the copy still uses.
            item.m_ownsStreams = false;
            m_ownsStreams = true;
        }

        /// <summary>
        /// True only on the instance that must dispose the writers and delete the temp files.
        /// </summary>
        private bool m_ownsStreams;
        private string m_successLogName;
        private string m_failureLogName;
        private string m_abortedLogName;
        private StreamWriter m_successLog;
        private StreamWriter m_failureLog;
        private StreamWriter m_abortedLog;

        /// <summary>
        /// Receives a log's full text when a Show command runs.
        /// </summary>
        private Action<string> m_showSummaryHandler;

        #region Properties

        public string Equipment { get; private set; }

        public string Activity { get; private set; }

        public int Succeeded { get; private set; }

        public string SuccessLog
        {
            get
            {
                // Flushing pushes buffered text to the file so the read sees every entry written
                // so far. The whole file is read again on each access.
                m_successLog.Flush();
                using (var reader = new StreamReader(new FileStream(m_successLogName, FileMode.Open, FileAccess.Read, FileShare.ReadWrite)))
                {
                    return reader.ReadToEnd();
                }
            }
        }

        public int Aborted { get; private set; }

        public string AbortedLog
        {
            get
            {
                m_abortedLog.Flush();
                using (var reader = new StreamReader(new FileStream(m_abortedLogName, FileMode.Open, FileAccess.Read, FileShare.ReadWrite)))
                {
                    return reader.ReadToEnd();
                }
            }
        }

        public int Failed { get; private set; }

        public string FailureLog
        {
            get
            {
                m_failureLog.Flush();
                using (var reader = new StreamReader(new FileStream(m_failureLogName, FileMode.Open, FileAccess.Read, FileShare.ReadWrite)))
                {
                    return reader.ReadToEnd();
                }
            }
        }
        #endregion

        #region Methods

        /// <summary>
        /// Only AdditionStatus.Completed counts as a success, and every other status counts as a
        /// failure. StreamWriter.Write(object) writes the text of args.ToString().
        /// </summary>
        public void Update(AdditionEventArgs args)
        {
            if (args.Status == AdditionStatus.Completed)
            {
                Succeeded += 1;
                m_successLog.Write(args);
                // The empty default delegate on PropertyChanged means Invoke here needs no null
                // check.
                PropertyChanged.Invoke(this, new PropertyChangedEventArgs("Succeeded"));
                PropertyChanged.Invoke(this, new PropertyChangedEventArgs("SuccessLog"));
            }
            else
            {
                Failed += 1;
                m_failureLog.Write(args);
                PropertyChanged.Invoke(this, new PropertyChangedEventArgs("FailureLog"));
                PropertyChanged.Invoke(this, new PropertyChangedEventArgs("Failed"));
            }
        }

        /// <summary>
        /// The stopped check comes first, so a status that is both stopped and executed is counted
        /// as aborted. A status that is neither is counted as failed.
        /// </summary>
        public void Update(ServiceEventArgs args)
        {
            if (args.Status.IsStopped())
            {
                Aborted += 1;
                m_abortedLog.Write(args);
                PropertyChanged.Invoke(this, new PropertyChangedEventArgs("Aborted"));
                PropertyChanged.Invoke(this, new PropertyChangedEventArgs("AbortedLog"));
            }
            else if (args.Status.IsExecuted())
            {
                Succeeded += 1;
                m_successLog.Write(args);
                PropertyChanged.Invoke(this, new PropertyChangedEventArgs("Succeeded"));
                PropertyChanged.Invoke(this, new PropertyChangedEventArgs("SuccessLog"));
            }
            else
            {
                Failed += 1;
                m_failureLog.Write(args);
                PropertyChanged.Invoke(this, new PropertyChangedEventArgs("FailureLog"));
                PropertyChanged.Invoke(this, new PropertyChangedEventArgs("Failed"));
            }
        }

        /// <summary>
        /// Each command's string parameter is ignored, and it shows its log through
        /// m_showSummaryHandler.
        /// </summary>
        public DelegateCommand<string> ShowSucceeded { get; private set; }

        public DelegateCommand<string> ShowAborted { get; private set; }

        public DelegateCommand<string> ShowFailed { get; private set; }

        #endregion
        /// <summary>
        /// Only the owner acts. It disposes the writers, which flushes and closes them, before it
        /// deletes the three temp files, so no handle of its own is still open on a file.
        /// </summary>
        protected override void OnDispose(bool disposing)
        {
            if (disposing)
            {
                if (m_ownsStreams)
                {
                    m_failureLog.Dispose();
                    m_abortedLog.Dispose();
                    m_successLog.Dispose();
                    File.Delete(m_failureLogName);
                    File.Delete(m_abortedLogName);
                    File.Delete(m_successLogName);
                }
            }            
        }

        private void OnShowSucceeded(string notUsed)
        {
            m_showSummaryHandler(SuccessLog);
        }

        private void OnShowFailed(string notUsed)
        {
            m_showSummaryHandler(FailureLog);
        }

        private void OnShowAborted(string notUsed)
        {
            m_showSummaryHandler(AbortedLog);
        }

        /// <summary>
        /// The empty delegate makes sure PropertyChanged always has at least one handler.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged = delegate { };
    }
}
