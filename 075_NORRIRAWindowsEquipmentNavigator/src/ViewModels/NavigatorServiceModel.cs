/*
 * Wraps one IService as a navigator entry with a start menu of its settings sets, a stop menu of
 * its running sessions, and a bounded execution log. Starting calls StartAsync, records the
 * returned session in the stop menu, and chains its completion into OnStopped. Completion, start
 * and failure results are posted through the context switch queue, where the log is appended, the
 * stop menu pruned and the start menu rebuilt. A static list of weak references lets
 * UpdateServiceRun refresh command and property state on every live instance at once.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Diagnostics.CodeAnalysis;
using System.Drawing;
using System.Drawing.Imaging;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Data;
using System.Windows.Media.Imaging;
using Microsoft.Practices.EnterpriseLibrary.Validation;
using Microsoft.Practices.Prism.Commands;
using NORRIRA.Core.Synchronization;
using NORRIRA.Domain.ServiceModel;
using NORRIRA.ServiceModel;
using NORRIRA.Windows.EquipmentNavigatorModule.Properties;
using NORRIRA.Windows.EquipmentNavigatorModule.Services;
using NORRIRA.Windows.NavigatorCommon.Services;
using NORRIRA.Windows.NavigatorCommon.Utilities;
using NORRIRA.Windows.NavigatorCommon.ViewModels;
using ValidationResult = Microsoft.Practices.EnterpriseLibrary.Validation.ValidationResult;
using ServiceExecutionSummary = NORRIRA.Domain.ServiceModel.ServiceExecutionSummary;

namespace NORRIRA.Windows.EquipmentNavigatorModule.ViewModels
{
    using Resources = NORRIRA.Windows.EquipmentNavigatorModule.Properties.Resources;

    internal class NavigatorServiceModel : NavigatorCommandModel
    {
        private readonly IContextSwitchQueue ctxtQueue;
        private readonly ObservableCollection<NavigatorMenuCommand<object>> commands = new ObservableCollection<NavigatorMenuCommand<object>>();
        private readonly AutoRefreshCollectionViewSource runItems;
        private readonly ObservableCollection<NavigatorMenuCommand<ServiceSession>> sessions = new ObservableCollection<NavigatorMenuCommand<ServiceSession>>();
        private readonly AutoRefreshCollectionViewSource sessionItems;
        /// <summary>
        /// Log cap in characters (512): once exceeded, only the newest 512 are kept and a short
        /// time stamp is prefixed, so the log can run slightly past this length.
        /// </summary>
        private const int MaxLogLength = 0x200;
        private readonly IService service;
        private BitmapImage icon;
        private readonly IDialogService dialogService;
        private StringBuilder executionLog;
        /// <summary>
        /// Shared by all instances; weak references let instances be collected, and
        /// UpdateServiceRun skips entries whose target is gone.
        /// </summary>
        private static readonly List<WeakReference> UpdateAll = new List<WeakReference>();

        public NavigatorServiceModel(IContextSwitchQueue ctxtQueue, IService service, IDialogService dialogService)
        {
            this.ctxtQueue = ctxtQueue;
            this.dialogService = dialogService;
            this.service = service;

            // Any change to the settings sets triggers a start-menu rebuild through the context
            // switch queue.
            this.service.Settings.CollectionChanged += new System.Collections.Specialized.NotifyCollectionChangedEventHandler(this.OnSettingsCollectionChanged);

            this.StartCommand.IsActive = true;
            this.StopCommand.IsActive = true;
            this.PropertiesCommand.IsActive = true;
            UpdateAll.Add(new WeakReference(this));

            this.IsExecuting = false;

            // The log always begins with the service description.
            this.ExecutionLog = new StringBuilder();
            this.ExecutionLog.AppendLine(this.service.Description);
            this.runItems = new AutoRefreshCollectionViewSource
            {
                Source = this.commands
            };
            // Start-menu items sort by their Guid argument, not their label; the default entry
            // carries Guid.Empty.
            this.runItems.SortDescriptions.Add(new System.ComponentModel.SortDescription("Argument", System.ComponentModel.ListSortDirection.Ascending));
            this.sessionItems = new AutoRefreshCollectionViewSource
            {
                Source = this.sessions
            };
        }

        public override string Name
        {
            get { return this.service.Name.ToString(); }
        }

        public override BitmapImage Icon
        {
            // Cached after the first successful load; a null result is not cached, so LoadIcon
            // runs again on each get until it returns an image.
            get { return this.icon ?? (this.icon = this.LoadIcon()); }
        }

        public CollectionViewSource RunItems
        {
            get
            {
                // The start menu is built lazily on first access and rebuilt whenever it is found
                // empty.
                if (this.commands.Count == 0)
                {
                    this.BuildStartMenu(this.StartCommand);
                }

                return this.runItems;
            }
        }

        public CollectionViewSource SessionItems
        {
            get
            {
                // The "all" entry has a null argument, which OnCanStop and OnStop treat as the
                // whole service. It stays in the list, so the session count includes it, which is
                // why IsExecuting tests Count > 1.
                if (this.sessions.Count == 0)
                {
                    this.AddToStopMenu(new NavigatorMenuCommand<ServiceSession>(Strings.NavigatorExecutionModelAllService, null, this.StopCommand));
                }

                return this.sessionItems;
            }
        }

        public StringBuilder ExecutionLog
        {
            get { return this.executionLog; }
            private set { this.executionLog = value; }
        }

        /// <summary>
        /// Raises property and command notifications on every live instance, because a run of one
        /// service can change what the others allow.
        /// </summary>
        internal static void UpdateServiceRun()
        {
            UpdateAll.ForEach(delegate(WeakReference wr)
            {
                if (wr.IsAlive)
                {
                    ((NavigatorServiceModel)wr.Target).OnServiceRun();
                }
            });
        }

        /// <summary>
        /// A null state comes from the menu container rather than an item and does nothing.
        /// Guid.Empty starts the service without a settings set. Any other Guid starts the matching
        /// set. An unknown Guid leaves session null, so nothing is added or logged.
        /// </summary>
        protected override void OnStart(object state)
        {
            if (state == null)
            {
                return;
            }

            Guid guid = (Guid)state;
            string settingsSetName;
            ServiceSession session;

            try
            {
                settingsSetName = string.Empty;
                session = null;

                if (guid == Guid.Empty)
                {
                    (session = this.service.StartAsync(null, false)).ContinueWith(this.OnStopped);
                }
                else
                {
                    IServiceSettingsSet settingsSet;

                    if (this.service.Settings.TryGetSet(guid, out settingsSet))
                    {
                        settingsSetName = settingsSet.Name;

                        (session = this.service.StartAsync(settingsSet, (progress) => { })).ContinueWith(this.OnStopped);
                    }
                }

                if (session != null)
                {
                    // Label is "setName [sessionId]"; for the default start the set name is empty,
                    // giving " [id]".
                    this.AddToStopMenu(new NavigatorMenuCommand<ServiceSession>(string.Format(CultureInfo.CurrentCulture, "{0} [{1}]", settingsSetName, session.Id), session, this.StopCommand));
                    this.OnStarted(string.Format(CultureInfo.CurrentCulture, NORRIRA.Windows.EquipmentNavigatorModule.Properties.Resources.NavigatorServiceModelOnStart_0__Started,
                        this.Name));
                }
            }
            catch (ValidationException e)
            {
                this.OnStartFailed(e.ValidationResult.ErrorMessage);
            }
        }

        /// <summary>
        /// Each branch also sets CannotExecuteDescription, the text shown when the command is
        /// disabled.
        /// </summary>
        protected override bool OnCanStart(object state)
        {
            if (state == null)
            {
                // The container itself is enabled only when at least one settings-set entry
                // exists.
                bool result = this.commands.Count > 0;
                this.StartCommand.CannotExecuteDescription = !result ? NORRIRA.Windows.EquipmentNavigatorModule.Properties.Resources.StringNoConfigurationSets : string.Empty;
                return result;
            }

            Guid guid = (Guid)state;

            if (guid == Guid.Empty)
            {
                ValidationResults results = this.service.CanStart();
                StringBuilder sb = new StringBuilder();
                // Messages are gathered only when validation fails, so a valid result clears the
                // description.
                if (!results.IsValid)
                {
                    foreach (ValidationResult value in results)
                    {
                        sb.AppendLine(value.Message);
                    }
                }

                this.StartCommand.CannotExecuteDescription = sb.ToString();
                return results.IsValid;
            }

            IServiceSettingsSet settingsSet;

            if (this.service.Settings.TryGetSet(guid, out settingsSet))
            {
                ValidationResults results = this.service.CanStart(settingsSet);
                StringBuilder sb = new StringBuilder();
                // Unlike the default branch, messages are appended even when the results are
                // valid.
                foreach (ValidationResult value in results)
                {
                    sb.AppendLine(value.Message);
                }

                this.StartCommand.CannotExecuteDescription = sb.ToString();
                return results.IsValid;
            }

            // An unknown Guid disables the item and leaves the previous description in place.
            return false;
        }

        protected override bool OnCanStop(ServiceSession serviceSession)
        {
            // The "all" entry is enabled while the service is active; a session entry is enabled
            // until its task completes.
            return serviceSession == null ? this.service.Active : !serviceSession.IsCompleted;
        }

        protected override void OnStop(ServiceSession serviceSession)
        {
            if (serviceSession == null)
            {
                this.service.StopAllAsync(SessionStopCause.RuntimeDirected);
                return;
            }

            this.service.StopAsync(serviceSession, SessionStopCause.RuntimeDirected);
        }

        protected override void OnProperties(string na)
        {
            // The dialog and the refresh afterwards run through the queue, so the start menu,
            // start-command state and icon binding reflect whatever the dialog changed.
            this.ctxtQueue.Put(delegate
            {
                this.dialogService.ShowPropertiesDialog(this.service);
                this.BuildStartMenu(this.StartCommand);
                this.StartCommand.RaiseCanExecuteChanged();
                this.OnPropertyChanged("Icon");
            });
        }

        protected override bool OnCanProperties(string na)
        {
            // Properties need visible settings, and they are locked while the service is active.
            if (this.service.Settings == null || this.service.Settings.HasVisibleProperties == false)
            {
                return false;
            }

            return !this.service.Active;
        }

        private void OnSettingsCollectionChanged(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            this.ctxtQueue.Put(delegate
            {
                this.BuildStartMenu(this.StartCommand);
                this.StartCommand.RaiseCanExecuteChanged();
                this.OnPropertyChanged("Icon");
            });
        }

        /// <summary>
        /// Clears and refills the start menu, then re-evaluates the start command, whose container
        /// state depends on the item count. A NotSupportedException is swallowed and can leave the
        /// menu empty.
        /// </summary>
        [SuppressMessage("Microsoft.Design", "CA1031:DoNotCatchGeneralExceptionTypes", Justification = "Error should be handled here")]
        private void BuildStartMenu(ToolTipDelegateCommand<object> command)
        {
            try
            {
                this.commands.Clear();
                this.AddConfigurationSets(this.commands, command);

                this.StartCommand.RaiseCanExecuteChanged();
            }
            catch (NotSupportedException)
            {
            }
        }

        private void AddConfigurationSets(ObservableCollection<NavigatorMenuCommand<object>> menu, ToolTipDelegateCommand<object> command)
        {
            if (this.service.Settings == null)
            {
                return;
        }

            // With visible properties there is one entry per settings set (name, Guid). Otherwise
            // a single "Default" entry with Guid.Empty maps to a start without a settings set.
            if (this.service.Settings.HasVisibleProperties)
            {
                foreach (Tuple<Guid, string> id in this.service.Settings.SettingsParameterSetsIdentities)
        {
                    menu.Add(new NavigatorMenuCommand<object>(id.Item2, id.Item1, command));
                }
            }
            else
            {
                // Add the default
                menu.Add(new NavigatorMenuCommand<object>(Resources.StringDefault, Guid.Empty, command));
            }
        }

        private void AddToStopMenu(NavigatorMenuCommand<ServiceSession> command)
        {
            this.sessions.Add(command);
        }

        private void RemoveFromStopMenu(int sessionId)
        {
            // The "all" entry has a null argument and is never matched. Only the first entry with
            // the given Id is removed.
            var item = this.sessions.FirstOrDefault(c => c.Argument != null && c.Argument.Id == sessionId);
            if (item != null)
            {
                this.sessions.Remove(item);
            }
        }

        /// <summary>
        /// Notifies bindings of IsRunning and CanRun and re-queries all three commands.
        /// </summary>
        private void OnServiceRun()
        {
            this.OnPropertyChanged("IsRunning");
            this.OnPropertyChanged("CanRun");

            this.StartCommand.RaiseCanExecuteChanged();
            this.StopCommand.RaiseCanExecuteChanged();
            this.PropertiesCommand.RaiseCanExecuteChanged();
        }

        /// <summary>
        /// Reading Result rethrows a task failure as AggregateException. The fallback summary is
        /// Aborted with that exception, unless the task is a ServiceSession that carries its own
        /// FailureResult. The task's Id is then passed on to match the stop-menu entry.
        /// </summary>
        private void OnStopped(Task<ServiceExecutionSummary> task)
        {
            ServiceExecutionSummary summary;

            try
            {
                summary = task.Result;
            }
            catch (AggregateException e)
            {
                summary = new FailureExecutionSummary(this.service.Identity, ServiceStatus.Aborted, e);

                ServiceSession session = task as ServiceSession;
                if (session != null)
                {
                    if (session.FailureResult != null)
                    {
                        summary = session.FailureResult;
                    }
                }

                this.OnStopped(summary, task.Id);

                return;
            }

            this.OnStopped(summary, task.Id);
        }

        /// <summary>
        /// Runs on the queue. Example: a 600-character log drops its first 88 characters to keep
        /// the last 512, then gets the current short time prefixed.
        /// </summary>
        private void OnStopped(ServiceExecutionSummary summary, int taskId)
        {
            this.ctxtQueue.Put(delegate
            {
                this.ExecutionLog.AppendLine(summary.ToString());
                if (this.ExecutionLog.Length > MaxLogLength)
                {
                    this.ExecutionLog.Remove(0, this.ExecutionLog.Length - MaxLogLength);
                    this.ExecutionLog.Insert(0, DateTime.Now.ToShortTimeString());
                }

                this.RemoveFromStopMenu(taskId);
                // Count > 1 because the "all" entry occupies one slot even when no session runs.
                this.IsExecuting = this.sessions.Count > 1;

                // Refreshes every instance, not just this one, since a finished run can change
                // what the others allow.
                NavigatorServiceModel.UpdateServiceRun();
                this.BuildStartMenu(this.StartCommand);
            });
        }

        /// <summary>
        /// Logs a validation failure from OnStart and refreshes only this instance's state and
        /// menus.
        /// </summary>
        private void OnStartFailed(string summary)
        {
            this.ctxtQueue.Put(delegate
            {
                this.ExecutionLog.AppendLine(summary);
                this.IsExecuting = this.sessions.Count > 1;

                this.OnServiceRun();
                this.BuildStartMenu(this.StartCommand);
            });
        }

        /// <summary>
        /// Logs the start message and refreshes this instance. Posted after the stop-menu entry was
        /// added, so IsExecuting sees the new session.
        /// </summary>
        private void OnStarted(string message)
        {
            this.ctxtQueue.Put(delegate
            {
                this.ExecutionLog.AppendLine(message);
                this.IsExecuting = this.sessions.Count > 1;

                this.OnServiceRun();
                this.BuildStartMenu(this.StartCommand);
            });
        }

        /// <summary>
        /// Takes the ToolboxBitmapAttribute on the service's runtime type and returns null when it
        /// is absent. The small image (large = false) is re-encoded as PNG into a memory stream.
        /// </summary>
        private BitmapImage LoadIcon()
        {
            Type type = this.service.GetType();

            ToolboxBitmapAttribute attribute = (ToolboxBitmapAttribute)TypeDescriptor.GetAttributes(type)[typeof(ToolboxBitmapAttribute)];
            if (attribute == null)
            {
                return null;
            }

            Image defaultIconImage = attribute.GetImage(type, false);

            BitmapImage image = new BitmapImage();

            using (MemoryStream stream = new MemoryStream())
            {
                defaultIconImage.Save(stream, ImageFormat.Png);
                stream.Position = 0;
                image.BeginInit();
                // OnLoad decodes the whole image during EndInit, so the bitmap stays usable after
                // the using block disposes the stream.
                image.CacheOption = BitmapCacheOption.OnLoad;
                image.StreamSource = stream;
                image.EndInit();
            }

            return image;
        }
    }
}
