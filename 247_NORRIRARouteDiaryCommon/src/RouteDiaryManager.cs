/*
 * Manages a route diary session by keeping notes, positions and notifications in a disk store
 * under the product's Data folder, connecting to the diary service through a client with a
 * callback, and exporting stored data as HTML. Payloads from the service callback are queued onto
 * the UI dispatcher and then written to storage by OnUpdatePayload. Connection state is published
 * through Connected and ConnectionInformation via PropertyChanged. Disconnect and disposal detach
 * the client's Closed and Faulted handlers before closing it, so a deliberate close does not run
 * the disconnect handlers.
 */
namespace NORRIRA.RouteDiary.Common
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.IO;
    using System.Linq;
    using System.Runtime.CompilerServices;
    using System.ServiceModel;
    using System.Threading.Tasks;
    using Core;
    using DiskStorage;
    using DataModel;
    using Export;
    using MapSnapshot;
    using Microsoft.Practices.Unity;
    using NORRIRA.Core;
    using NORRIRA.RouteDiary.Client;
    using NORRIRA.RouteDiary.Core;
    using NORRIRA.RouteDiary.Core.Contracts;
    using NORRIRA.RouteDiary.Core.Notifications;
    using NORRIRA.Core.Trace;
    using Application = System.Windows.Application;

    public sealed class RouteDiaryManager : IDisposableImpl, IRouteDiaryManager, INotifyPropertyChanged
    {
        #region Constants and Fields

        /// <summary>
        /// Marks the unconnected state; OnUpdatePayload only takes connection text from a hello
        /// notification while ConnectionInformation still equals this value.
        /// </summary>
        private const string NotConnectedConnectionInformation = "Not Connected";

        private const string LicenseKey = "YOUR_BING_MAPS_KEY";

        private readonly DiskStorageManager storage;

        private RouteDiaryClient client;
        private IRouteDiaryService routeDiaryService;

        private bool connected;

        private Note activeNote;

        private string connectionInformation;

        private readonly IUnityContainer container;

        private bool configurationMode;

        #endregion Constants and Fields

        #region Constructors and Destructors

        public RouteDiaryManager(IUnityContainer container)
        {
            this.connectionInformation = NotConnectedConnectionInformation;

            this.container = container;

            this.storage = new DiskStorageManager(Path.Combine(Configuration.FileLocator.Instance.ProductFilesPath, "Data"));
            // Gives ActiveNote a fresh note from the start, so CommitActiveNote can read its state
            // without a null check.
            this.ActiveNote = new Note();
        }

        #endregion Constructors and Destructors

        #region Public Events

        public event PropertyChangedEventHandler PropertyChanged;

        #endregion Public Events

        #region Public Properties

        public IRouteDiaryStorage Storage
        {
            get { return this.storage.AggregatedStorage; }
        }
        
        public DiskStorageManager StorageManager
        {
            get { return this.storage; }
        }

        public bool Connected
        {
            get
            {
                return this.connected;
            }

            set
            {
                this.connected = value;
                this.RaisePropertyChanged("Connected");
            }
        }

        public INote ActiveNote
        {
            get
            {
                return this.activeNote;
            }

            private set
            {
                // A null value is replaced by a new note, so the getter never returns null.
                this.activeNote = (Note)value ?? new Note();
                this.RaisePropertyChanged("ActiveNote");
            }
        }

        public string ConnectionInformation
        {
            get
            {
                return this.connectionInformation;
            }

            set
            {
                this.connectionInformation = value;
                this.RaisePropertyChanged("ConnectionInformation");
            }
        }

        /// <summary>
        /// Takes the state before overwriting it with Committed, because that earlier state picks
        /// the storage call.
        /// </summary>
        public void CommitActiveNote()
        {
            NoteState noteState = activeNote.State;

            activeNote.State = NoteState.Committed;
            // A New note is stamped and added; a note in any other state is passed to EditNote
            // with its existing timestamp.
            if (noteState == NoteState.New)
            {
                activeNote.Timestamp = UtcTime.Now;
                storage.AddNote(activeNote);
            }
            else
            {
                storage.EditNote(activeNote);
            }

            // Starts a new empty note once the committed one is stored, so later edits cannot
            // change it.
            ActiveNote = new Note();
        }

        public void NewNote()
        {
            ActiveNote = new Note();
        }

        public bool TryConnect()
        {
            bool result = false;
            try
            {
                // Detaches the handlers from a previous client so that its later Closed or Faulted
                // events cannot mark this new connection as disconnected.
                if (this.client != null)
                {
                    this.EnableConnectionEvents(false);
                }

                // The callback queues each payload onto the UI dispatcher with BeginInvoke, so
                // OnUpdatePayload and the property changes it raises run on the UI thread.
                this.client = new RouteDiaryClient(new RouteDiaryCallback(
                    payload => Application.Current.Dispatcher.BeginInvoke(
                        new Action(() => this.OnUpdatePayload(payload)))));
                this.client.Open();
                this.EnableConnectionEvents(true);
                this.routeDiaryService = this.client.ChannelFactory.CreateChannel();
                // Registers with the service through the channel; only after this succeeds is
                // result set to true.
                this.routeDiaryService.Register();
                result = true;
            }
            catch (EndpointNotFoundException)
            {
            }
            this.Connected = result;
            return result;
        }

        public void Disconnect()
        {
            // Does nothing when there is no client, so calling it twice raises no second
            // disconnect change.
            if (this.client != null)
            {
                this.CleanupClient();
                // Called explicitly because CleanupClient detaches the Closed handler before
                // closing, so the close event no longer resets the state.
                this.OnDisconnected();
            }
        }

        public async Task<ExportResult> ExportAsync(string outputPath, string additionalInputPath,
            ExportType type, string additionalText, IProgress<Tuple<string, int>> progress = null)
        {
            // Snapshots are 600 by 400 pixels.
            BingRestMapSnapshotHost mapHost = new BingRestMapSnapshotHost(600, 400, LicenseKey);
            // Runs on the background export task and blocks that thread while the snapshot is
            // taken on the UI thread.
            Func<TrackImageExportOrder, bool> createMapImage = order =>
            {
                bool result = false;
                //must be calld from the UI thread
                Application.Current.Dispatcher.Invoke(async () =>
                {
                    try
                    {
                        result = await mapHost.TakeSnapshotAsync(order.Track, order.Path);
                    }
                    catch (Exception ex)
                    {
                        Tracer.Write(TraceCategory.Presentation, TraceEventType.Information, "Failed to create map image during Export", ex);
                        throw;
                    }
                }).Wait();
                return result;
            };
            // The export runs on a worker task; an unsupported ExportType surfaces as
            // NotImplementedException when the returned task is awaited.
            return await Task.Factory.StartNew(() =>
            {
                switch (type)
                {
                    case ExportType.Html:

                        // The export information is disposed only after GenerateHtmlExport
                        // returns.
                        using (ExportInformation information = ExportInformation.Create(
                            this.StorageManager,
                            this.Storage,
                            additionalInputPath,
                            this.container,
                            additionalText, progress))
                        {
                            return HtmlExport.GenerateHtmlExport(outputPath, information,
                                createMapImage,
                                progress);
                        }

                    default:
                        throw new NotImplementedException();
                }
            });
        }

        public bool ConfigurationMode
        {
            get
            {
                return this.configurationMode;
            }

            set
            {
                this.configurationMode = value;
                this.RaisePropertyChanged("ConfigurationMode");
            }
        }

        #endregion Public Properties

        #region Methods

        protected override void OnDispose(bool disposing)
        {
            // Only managed cleanup happens here; unlike Disconnect, disposal raises no Connected
            // or ConnectionInformation changes.
            if (disposing)
            {
                if (this.client != null)
                {
                    this.CleanupClient();
                }
            }
        }

        private void RaisePropertyChanged([CallerMemberName] string propertyName = "")
        {
            // Copies the handler so that a handler removed between the null check and the call
            // cannot cause a null invocation.
            PropertyChangedEventHandler handler = this.PropertyChanged;
            if (handler != null)
            {
                handler(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        private void OnUpdatePayload(UpdatePayload payload)
        {
            // Positions that are not valid are dropped, while the payload's notifications are
            // still stored.
            if (payload.CurrentPosition.IsValid)
            {
                this.storage.AddPosition(payload.CurrentPosition);
            }

            List<Notification> resolvedtopics = payload.Notifications.Select(NotificationTypeResolver.Resolve).ToList();
            // Once the text has been set from a hello notification, later hello notifications are
            // ignored until OnDisconnected restores the unconnected text.
            if (this.ConnectionInformation == NotConnectedConnectionInformation)
            {
                Notification hello =
                    resolvedtopics.FirstOrDefault(
                        n => n.NotificationType == NotificationType.HelloWorldNotification);
                if (hello != null)
                {
                    this.ConnectionInformation = hello.ToString();
                }
            }

            // Every resolved notification is stored, including the hello notification used above.
            this.storage.AddNotifications(resolvedtopics);
        }

        private void EnableConnectionEvents(bool enable)
        {
            if (enable)
            {
                this.client.Closed += this.RouteDiaryClientOnClosed;
                this.client.Faulted += this.RouteDiaryClientOnFaulted;
            }
            else
            {
                this.client.Closed -= this.RouteDiaryClientOnClosed;
                this.client.Faulted -= this.RouteDiaryClientOnFaulted;
            }
        }

        /// <summary>
        /// A faulted channel and a closed channel both lead to the same disconnected state.
        /// </summary>
        private void RouteDiaryClientOnFaulted(object sender, EventArgs eventArgs)
        {
            Tracer.Write(TraceCategory.Presentation, TraceEventType.Warning, "Connection Faulted with the service");
            this.OnDisconnected();
        }

        private void RouteDiaryClientOnClosed(object sender, EventArgs eventArgs)
        {
            Tracer.Write(TraceCategory.Presentation, TraceEventType.Information, "Connection Closed with the service");
            this.OnDisconnected();
        }

        private void OnDisconnected()
        {
            this.Connected = false;
            this.ConnectionInformation = NotConnectedConnectionInformation;
        }

        private void CleanupClient()
        {
            // Detaching first stops Close from running RouteDiaryClientOnClosed during a cleanup
            // that the caller started itself.
            this.EnableConnectionEvents(false);
            this.client.Close();
            IDisposable toBeDisposed = this.client;
            if (toBeDisposed != null)
            {
                toBeDisposed.Dispose();
            }

            // Clearing both fields lets Disconnect and OnDispose tell by the null client that
            // cleanup has already happened.
            this.routeDiaryService = null;
            this.client = null;
        }

        #endregion Methods
    }
}
