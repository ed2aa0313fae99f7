namespace NORRIRA.Equipment.DeviceManager.DeviceDetection
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Linq;
    using System.Runtime.InteropServices;
    using System.Threading;
    using System.Windows.Forms;

    using NORRIRA.Core;
    using NORRIRA.Core.Trace;
    using NORRIRA.Equipment.DeviceManager.Settings;
    using NORRIRA.Equipment.Framework.Device;
    using static NORRIRA.Equipment.Framework.DeviceManagerNotification;

    /// <summary>
    /// This class represents the <see cref="DeviceNotificationForm"/>.
    /// It is a form which never shows itself and is used to receive Windows device notification messages. 
    /// </summary>
    internal class DeviceNotificationForm : Form
    {
        private IntPtr notificationHandle;

        private readonly List<DeviceChangeNotification> deviceIds;

        /// <summary>
        /// The timer used to send the <see cref="deviceIds"/> buffer after a certain timeout has elapsed.
        /// </summary>
        private readonly System.Threading.Timer sendTimeout;

        /// <summary>
        /// The timer used to send the <see cref="NotificationIdentity"/> after a certain timeout has elapsed.
        /// </summary>
        private readonly System.Windows.Forms.Timer statusTimeout;

        /// <summary>
        /// The time of the last handled device notification.
        /// </summary>
        private DateTime lastStatusTime;

        /// <summary>
        /// Initializes a new instance of the <see cref="DeviceNotificationForm"/> class.
        /// </summary>
        /// <param name="notificationHandler">The <see cref="DeviceChangeNotification"/> callback handler.</param>
        /// <param name="statusHandler">The <see cref="NotificationIdentity"/> callback handler.</param>
        public DeviceNotificationForm( Action<IEnumerable<DeviceChangeNotification>> notificationHandler, Action<NotificationIdentity> statusHandler )
        {
            this.deviceIds = new List<DeviceChangeNotification>();
            this.lastStatusTime = DateTime.UtcNow;
            this.TopMost = true;
            this.NotificationHandler = notificationHandler;
            this.StatusHandler = statusHandler;
            this.sendTimeout = new System.Threading.Timer( this.OnSendDevices, null, 0L, (long)DeviceManagerSettings.Instance.DeviceDetectionIdleNotificationInterval.TotalMilliseconds );
            this.statusTimeout = new System.Windows.Forms.Timer();
            this.statusTimeout.Tick += this.OnUpdateStatus;
            this.statusTimeout.Interval = 1000;

            IntPtr devBroadcastDeviceInterface = IntPtr.Zero;
            try
            {
                NativeMethods.DEV_BROADCAST_DEVICEINTERFACE devBroadcastDeviceInterfaceValue = new NativeMethods.DEV_BROADCAST_DEVICEINTERFACE( NativeMethods.DEV_BROADCAST_DEVICEINTERFACE.DBT_DEVTYP_DEVICEINTERFACE );
                devBroadcastDeviceInterface = Marshal.AllocHGlobal( Marshal.SizeOf( devBroadcastDeviceInterfaceValue ) );
                Marshal.StructureToPtr( devBroadcastDeviceInterfaceValue, devBroadcastDeviceInterface, false );

                this.notificationHandle = NativeMethods.RegisterDeviceNotification( this.Handle, devBroadcastDeviceInterface, NativeMethods.DEVICE_NOTIFY_ALL_INTERFACE_CLASSES );
            }
            finally
            {
                Marshal.FreeHGlobal( devBroadcastDeviceInterface );
            }

        }

        /// <summary>
        /// Stops this instance and closes the form.
        /// </summary>
        public void Stop()
        {
            if ( this.InvokeRequired )
            {
                this.BeginInvoke( new Action( this.Stop ) );
                return;
            }
            this.Close();
        }

        /// <summary>
        /// Gets the parameters that are used when creating a new instance of the form.
        /// </summary>
        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams createParams = base.CreateParams;
                createParams.Width = 0;
                createParams.Height = 0;
                createParams.ExStyle = NativeMethods.WS_EX_TOOLWINDOW;
                createParams.Style = NativeMethods.WS_POPUP;

                return createParams;
            }
        }

        /// <summary>
        /// This routine is our callback for Windows messages.
        /// Every message is first passed to our base class handler.
        /// When we receive a device notification message we look to see if
        /// it is the type we are interested in and if so, we handle it here.
        /// </summary>
        /// <param name="m">Message to process.</param>
        protected override void WndProc( ref Message m )
        {
            base.WndProc( ref m );
            if ( m.Msg != NativeMethods.WM_DEVICECHANGE )
            {
                return;
            }

            bool handled = false;
            switch ( m.WParam.ToInt32() )
            {
                case NativeMethods.DBT_DEVICEARRIVAL:
                    handled = this.HandleNotification( m.LParam, EventType.DeviceArrival );
                    break;

                case NativeMethods.DBT_DEVICEREMOVECOMPLETE:
                    handled = this.HandleNotification( m.LParam, EventType.DeviceRemoval );
                    break;
            }
            if ( handled )
            {
                this.UpdateStatusTime();
            }
        }

        /// <summary>
        /// Invokes the <see cref="UnregisterNotification"/> method.
        /// </summary>
        /// <param name="e">The event argument</param>
        protected override void OnClosing( CancelEventArgs e )
        {
            this.UnregisterNotification();
        }

        /// <summary>
        /// Unregisters the device notifications and releases the timers.
        /// </summary>
        /// <param name="disposing"><c>True</c> to release managed resources.</param>
        protected override void Dispose( bool disposing )
        {
            if ( disposing )
            {
                this.UnregisterNotification();
                if ( this.sendTimeout != null )
                {
                    this.sendTimeout.Dispose();
                }

                if ( this.statusTimeout != null )
                {
                    this.statusTimeout.Dispose();
                }
            }

            base.Dispose( disposing );
        }

        /// <summary>
        /// Determines whether the device has been filtered or not, according to the configuration
        /// </summary>
        /// <param name="deviceId">The device id.</param>
        /// <returns><c>True</c> if this device has been filtered.</returns>
        private static bool IsFiltered( string deviceId )
        {
            bool isFiltered = false;
            foreach ( string filter in DeviceManagerSettings.Instance.Filters )
            {
                if ( deviceId.StartsWith( filter, StringComparison.OrdinalIgnoreCase ) )
                {
                    isFiltered = true;
                    break;
                }
            }
            return isFiltered;
        }

        /// <summary>
        /// Processes a device notification.
        /// </summary>
        /// <param name="lParam"><paramref name="lParam"/> parameter from the <see cref="WndProc"/> method.</param>
        /// <param name="eventType">Device notification event type.</param>
        /// <returns><c>True</c> if the notification was added to the buffer.</returns>
        private bool HandleNotification( IntPtr lParam, EventType eventType )
        {
            bool handled = false;
            int eventId = Marshal.ReadInt32( lParam, 4 );
            if ( eventId == NativeMethods.DBT_DEVTYP_DEVICEINTERFACE )
            {
                try
                {
                    NativeMethods.DEV_BROADCAST_DEVICEINTERFACE devBroadcastInterface = (NativeMethods.DEV_BROADCAST_DEVICEINTERFACE)Marshal.PtrToStructure( lParam, typeof( NativeMethods.DEV_BROADCAST_DEVICEINTERFACE ) );
                    string deviceId = Marshal.PtrToStringAuto( (IntPtr)( (long)lParam + NativeMethods.DEV_BROADCAST_DEVICEINTERFACE.NameOffset ) );
                    Guid newDeviceClass = devBroadcastInterface.dbcc_classguid;

                    if ( !string.IsNullOrEmpty( deviceId ) )
                    {
                        deviceId = ConvertFormat( deviceId );
                        if ( !IsFiltered( deviceId ) )
                        {
                            lock ( this.deviceIds )
                            {
                                if ( this.deviceIds.FirstOrDefault( not => ( string.Compare( not.DeviceId, deviceId, StringComparison.OrdinalIgnoreCase ) == 0 ) && ( not.Event == eventType ) ) == null )
                                {
                                    this.deviceIds.Add( new DeviceChangeNotification( eventType, newDeviceClass, deviceId ) );

                                    DeviceManagerSettings settings = DeviceManagerSettings.Instance;
                                    this.sendTimeout.Change( settings.DeviceDetectionGroupingInterval, settings.DeviceDetectionIdleNotificationInterval );

                                    handled = true;
                                }
                            }
                        }
                    }
                }
                catch ( AccessViolationException avEx )
                {
                    Tracer.Write( TraceCategory.Tool, TraceEventType.Error, "DeviceNotificationForm::HandleNotification - Caught an AccessViolationException: {0}", avEx.Message );
                }
            }

            return handled;
        }

        /// <summary>
        /// Unregisters this instance for device notifications.
        /// </summary>
        private void UnregisterNotification()
        {
            if ( this.notificationHandle != IntPtr.Zero )
            {
                NativeMethods.UnregisterDeviceNotification( this.notificationHandle );
                this.notificationHandle = IntPtr.Zero;
            }
        }

        /// <summary>
        /// Limits the characters in the DeviceID and converts the '#' to '\' to have a good format.
        /// </summary>
        /// <param name="deviceId">The device id.</param>
        /// <returns>Converted <paramref name="deviceId"/>.</returns>
        private static string ConvertFormat( string deviceId )
        {
            string tempDevice = deviceId.Replace( @"\\?\", string.Empty );
            tempDevice = tempDevice.Replace( '#', '\\' );
            tempDevice = tempDevice.Remove( tempDevice.LastIndexOf( '\\' ) );
            string subdevice = tempDevice.Substring( tempDevice.LastIndexOf( '\\' ) );
            if ( subdevice.StartsWith( @"\MI_", StringComparison.OrdinalIgnoreCase ) && subdevice.EndsWith( @"0000", StringComparison.OrdinalIgnoreCase ) )
            {
                tempDevice = tempDevice.Remove( tempDevice.LastIndexOf( '\\' ) );
            }

            return tempDevice;
        }

        /// <summary>
        /// Sends all buffered device notification identifiers.
        /// </summary>
        /// <param name="state">This parameter is not used.</param>
        private void OnSendDevices( object state )
        {
            lock ( this.deviceIds )
            {
                this.NotificationHandler.Invoke( this.deviceIds.ToList() );
                this.deviceIds.Clear();
            }
        }

        /// <summary>
        /// Updates the time of the last handled device notification and enables the <see cref="statusTimeout"/>.
        /// </summary>
        private void UpdateStatusTime()
        {
            if ( !this.statusTimeout.Enabled )
            {
                this.statusTimeout.Enabled = true;
            }

            this.lastStatusTime = DateTime.UtcNow;
        }

        /// <summary>
        /// Callback for the <see cref="statusTimeout"/>.
        /// </summary>
        /// <param name="sender">Not used.</param>
        /// <param name="e">Not used.</param>
        private void OnUpdateStatus( object sender, EventArgs e )
        {
            TimeSpan diff = DateTime.UtcNow - this.lastStatusTime;
            if ( diff >= DeviceManagerSettings.Instance.DeviceDetectionDoneTimeout )
            {
                this.statusTimeout.Enabled = false;
                this.StatusHandler.Invoke( NotificationIdentity.DenitrionCompleted );
            }
            else
            {
                this.StatusHandler.Invoke( NotificationIdentity.DenitrionInProgress );
            }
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
