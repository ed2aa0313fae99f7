/*
 * View model behind a combined start/cancel search button and a progress display, fed by events
 * from an injected search manager. OnSearch runs StartSearch on a background task with a new
 * cancellation token and the Dispatcher. A continuation on the UI scheduler restores the idle
 * state when that task ends, and OnCancel only signals the token. All progress changes go through
 * Dispatcher.Invoke, so Dispatcher must be assigned before any search manager event fires.
 * Together, the canSearch flag and tokenSource decide which command is enabled and what the
 * combined button does.
 */
using System;
using System.CodeDom.Compiler;
using System.Globalization;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Threading;
using Microsoft.Practices.Prism.Commands;
using Microsoft.Practices.Prism.Mvvm;
using NORRIRA.RouteFinder.Common;

namespace NORRIRA.RouteFinder.Control.ViewModels
{
    public class ControlViewModel : BindableBase,IDisposable
    {
        /// <summary>
        /// Button labels cycle from start, to cancel while a search runs, to cancelling after a
        /// cancel request, and back to start when the task ends.
        /// </summary>
        private const string StartSearchText = "Start Search";
        private const string CancellingSearchText = "Cancelling Search";
        private const string CancelSearchText = "Cancel Search";

        /// <summary>
        /// Goes false in OnSearch and true again only in the task continuation, so it stays false
        /// after a cancel until the task has actually finished.
        /// </summary>
        private bool canSearch;
        private double percentComplete;
        private DelegateCommand searchCommand;
        private readonly ISearchManager searchManager;
        private DelegateCommand cancelCommand;

        private string progressText;
        private bool progressIndeterminate;
        private DelegateCommand startCancelCommand;
        private string buttonActionText;
        /// <summary>
        /// Non-null only from OnSearch until the continuation, and CanCancel relies on that null
        /// check.
        /// </summary>
        private CancellationTokenSource tokenSource;
        private string currentItemText;

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        public ControlViewModel(ISearchManager searchManager)
        {
            canSearch = true;
            percentComplete = 0;
            this.searchManager = searchManager;
            this.searchManager.SearchStarted += OnSearchStarted;
            this.searchManager.SearchComplete += OnSearchComplete;
            this.searchManager.Progress+=SearchManagerOnProgress;
            SearchCommand = new DelegateCommand(OnSearch, CanSearch);
            CancelCommand = new DelegateCommand(OnCancel, CanCancel);
            StartCancelCommand = new DelegateCommand(OnStartOrCancel, CanSearchOrCancel);
            ButtonActionText = StartSearchText;
        }

        public double PercentComplete
        {
            get { return percentComplete; }
            set
            {
                SetProperty(ref percentComplete, value, "PercentComplete");
            }
        }

        public string ProgressText
        {
            get { return progressText; }
            set { SetProperty(ref progressText, value, "ProgressText"); }
        }

        public bool ProgressIndeterminate
        {
            get { return progressIndeterminate; }
            set { SetProperty(ref progressIndeterminate, value, "ProgressIndeterminate"); }
        }

        public string CurrentItemText
        {
            get { return currentItemText; }
            set { SetProperty(ref currentItemText, value, "CurrentItemText"); }
        }
        public DelegateCommand SearchCommand
        {
            get { return searchCommand; }
            set { searchCommand = value; }
        }

        public DelegateCommand CancelCommand
        {
            get { return cancelCommand; }
            set { cancelCommand = value; }
        }

        public DelegateCommand StartCancelCommand
        {
            get { return startCancelCommand; }
            set { startCancelCommand = value; }
        }

        public string ButtonActionText
        {
            get { return buttonActionText; }
            set { SetProperty(ref buttonActionText, value, "ButtonActionText"); }
        }

        /// <summary>
        /// Assigned by ControlView, used to marshal progress updates and also handed to
        /// StartSearch.
        /// </summary>
        internal Dispatcher Dispatcher { get; set; }

        /// <summary>
        /// Only the token source is released, and only on the Dispose() path; Disposed is set in
        /// finally, so a throwing Dispose still marks the object disposed.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            if (!Disposed)
            {
                try
                {
                    if (disposing && tokenSource != null)
                    {
                        tokenSource.Dispose();
                    }
                }
                finally
                {
                    Disposed = true;
                }
            }
        }


        protected bool Disposed { get; set; }
        /// <summary>
        /// Searching takes precedence; during a search canSearch is false, so this cancels instead,
        /// and after cancellation is requested neither branch runs.
        /// </summary>
        private void OnStartOrCancel()
        {
            if (CanSearch())
            {
                OnSearch();
            }
            else if (CanCancel())
            {
                OnCancel();
            }
        }

        /// <summary>
        /// False only between a cancel request and the continuation, when canSearch is false and
        /// the token already reports cancellation, which greys out the button while cancelling.
        /// </summary>
        private bool CanSearchOrCancel()
        {
            return CanSearch() || CanCancel();
        }

        /// <summary>
        /// Resets to a determinate bar at 0 with the text "--- of ---" and an empty current item.
        /// </summary>
        private void OnSearchStarted(Object sender, EventArgs e)
        {
            UpdateProgress(0);
        }

        private void OnSearchComplete(Object sender, EventArgs e)
        {
            UpdateProgress(0);
        }

        /// <summary>
        /// Report types other than Percentage and Activity are ignored.
        /// </summary>
        private void SearchManagerOnProgress(object sender, ProgressEventArgs progressEventArgs)
        {
            if (progressEventArgs.Value.ReportType == ProgressReportType.Percentage)
            {
                UpdateProgress(
                    progressEventArgs.Value.PercentComplete,
                    progressEventArgs.Value.Completed,
                    progressEventArgs.Value.Total,
                    progressEventArgs.Value.Message);
            }
            else if (progressEventArgs.Value.ReportType == ProgressReportType.Activity)
            {
                UpdateProgress(progressEventArgs.Value.Message);
            }
        }

        /// <summary>
        /// Switches the bar to indeterminate mode and shows only the message; PercentComplete keeps
        /// its last value.
        /// </summary>
        private void UpdateProgress(string message)
        {
            Dispatcher.Invoke(new Action(() =>
                                             {
                                                 ProgressIndeterminate = true;
                                                 ProgressText = message;
                                             }));
        }

        /// <summary>
        /// Invoke is synchronous, so the raising thread waits for the UI thread. For example, 40
        /// with current 4 and total 10 gives "4 of 10", and missing counts give "--- of ---"; at
        /// 100 the text is cleared and CurrentItemText is left unchanged.
        /// </summary>
        private void UpdateProgress(int percentage, Int32? current = null, Int32? total = null, String message = "")
        {
            Dispatcher.Invoke(new Action(() =>
                                             {
                                                 ProgressIndeterminate = false;
                                                 PercentComplete = percentage;
                                                 if (percentage == 100)
                                                 {
                                                     ProgressText = String.Empty;
                                                 }
                                                 else
                                                 {
                                                     ProgressText = String.Format(
                                                         CultureInfo.InvariantCulture,
                                                         "{0} of {1}",
                                                         current.HasValue ? current.Value.ToString(CultureInfo.InvariantCulture) : "---",
                                                         total.HasValue ? total.Value.ToString(CultureInfo.InvariantCulture) : "---");

                                                     CurrentItemText = message;
                                                 }
                                             }));
        }

        /// <summary>
        /// The flag and token are set before RaiseCanExecuteChanged, so the commands re-query
        /// against the new state.
        /// </summary>
        private void OnSearch()
        {
            ButtonActionText = CancelSearchText;
            canSearch = false;
            tokenSource = new CancellationTokenSource();
            SearchCommand.RaiseCanExecuteChanged();
            CancelCommand.RaiseCanExecuteChanged();

            // Captured here on the calling thread, which is expected to be the UI thread;
            // FromCurrentSynchronizationContext throws when there is no synchronization context.
            var uiScheduler = TaskScheduler.FromCurrentSynchronizationContext();

            Task.Factory.StartNew(() => searchManager.StartSearch(tokenSource.Token, Dispatcher))
                .ContinueWith(t =>
                                  {
                                      canSearch = true;
                                      SearchCommand.RaiseCanExecuteChanged();
                                      // Disposing and clearing the source makes CanCancel false
                                      // and forces the next search to create a fresh token.
                                      if (tokenSource != null)
                                      {
                                          tokenSource.Dispose();
                                      }
                                      tokenSource = null;
                                      CancelCommand.RaiseCanExecuteChanged();
                                      ButtonActionText = StartSearchText;
                                      ProgressText = String.Empty;
                                      // Raised only after canSearch and tokenSource are both
                                      // reset, so the combined button re-enables in its start
                                      // state.
                                      StartCancelCommand.RaiseCanExecuteChanged();
                                      CurrentItemText=String.Empty;
                                  }, uiScheduler);

        }

        private bool CanSearch()
        {
            return canSearch;
        }

        /// <summary>
        /// Only requests cancellation; the search task must observe the token, and the continuation
        /// performs the actual reset.
        /// </summary>
        private void OnCancel()
        {
            tokenSource.Cancel();

            ButtonActionText = CancellingSearchText;
            // CanSearchOrCancel is now false, so this disables the combined button until the task
            // ends.
            StartCancelCommand.RaiseCanExecuteChanged();
        }

        private bool CanCancel()
        {
            // False when idle and once cancellation has been requested, which prevents a second
            // Cancel call on the same source.
            return tokenSource != null && !tokenSource.Token.IsCancellationRequested;
        }

    }
}
