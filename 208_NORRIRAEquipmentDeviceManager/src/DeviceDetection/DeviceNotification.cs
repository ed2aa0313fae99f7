namespace NORRIRA.Equipment.DeviceManager.DeviceDetection
{
    using System;
    using System.Collections.Generic;
    using System.Threading;
    using System.Windows.Forms;

    using NORRIRA.Core;
    using NORRIRA.Equipment.Framework.Device;
    using static NORRIRA.Equipment.Framework.DeviceManagerNotification;

    /// <summary>
    /// This class represents the <see cref="DeviceNotification"/>
    /// </summary>
    internal class DeviceNotification : IDisposableImpl
    {
        private Thread workerThread;

        /// <summary>
        /// This <see cref="ManualResetEvent"/> is used to signal when the <see cref="DeviceNotification"/> has completed.
        /// </summary>
        private readonly ManualResetEvent closeEvent;

        /// <summary>
        /// The <see cref="DeviceNotificationForm"/> object.
        /// </summary>
        private DeviceNotificationForm notificationForm;

        private readonly object syncRoot;

        /// <summary>
        /// Initializes a new instance of the <see cref="DeviceNotification"/> class.
        /// </summary>
        /// <param name="notificationHandler">The <see cref="DeviceChangeNotification"/> callback handler.</param>
        /// <param name="statusHandler">The <see cref="NotificationIdentity"/> callback handler.</param>
        public DeviceNotification( Action<IEnumerable<DeviceChangeNotification>> notificationHandler, Action<NotificationIdentity> statusHandler )
        {
            this.closeEvent = new ManualResetEvent( false );
            this.syncRoot = new object();
            this.NotificationHandler = notificationHandler;
            this.StatusHandler = statusHandler;
        }

        /// <summary>
        /// Starts the monitoring of Windows device notifications.
        /// </summary>
        public void Start()
        {
            if ( this.workerThread == null )
            {
                this.workerThread = new Thread( this.ThreadProc );
                this.workerThread.Name = "DeviceNotificationThreadProc";
                this.workerThread.Start();
            }
        }

        /// <summary>
        /// Stops the monitoring of Windows device notifications.
        /// </summary>
        public void Stop()
        {
            lock ( this.syncRoot )
            {
                if ( this.notificationForm != null )
                {
                    this.notificationForm.Stop();
                    this.closeEvent.WaitOne( 500 );
                }
            }
        }

        /// <summary>
        /// Releases all resources.
        /// </summary>
        protected override void OnDispose( bool disposing )
        {
            if ( disposing )
            {
                if ( this.workerThread != null )
                {
                    if ( this.workerThread.IsAlive )
                    {
                        this.workerThread.Abort();
                    }
                    this.workerThread = null;
                }

                lock ( this.syncRoot )
                {
                    if ( this.notificationForm != null )
                    {
                        this.notificationForm.Dispose();
                    }
                }
            }
        }

        /// <summary>
        /// Creates the hidden window needed to receive Windows device notification messages.
        /// </summary>
        private void ThreadProc()
        {
            lock ( this.syncRoot )
            {
                this.notificationForm = new DeviceNotificationForm( this.NotificationHandler, this.StatusHandler );
            }

            Application.Run( this.notificationForm );
            this.closeEvent.Set();
        }

        /// <summary>
        /// Gets or sets the <see cref="DeviceChangeNotification"/> handler.
        /// </summary>
        /// <value>The <see cref="DeviceChangeNotification"/> handler.</value>
        private Action<IEnumerable<DeviceChangeNotification>> NotificationHandler { get; set; }

        /// <summary>
        /// Gets or sets the <see cref="NotificationIdentity"/> handler.
        /// </summary>
        /// <value>The <see cref="NotificationIdentity"/> handler.</value>
        private Action<NotificationIdentity> StatusHandler { get; set; }
    }
}
