/*
 * Puts the DotRas RasDialer and RasPhoneBook behind IRasApi. Callers set EntryName, write the
 * dial-up entry with CreateOrUpdateDialupEntry, and then call Dial, which dials asynchronously.
 * The dialer's StateChanged notifications are turned into OnError or OnStateChange events.
 * Connected, GetLocalIPAddress and HangUp look up the active connection by entry name through a
 * new dialer each time, so they still find a connection after the dialing dialer has been
 * released. The all-users phonebook path is used throughout, and the constructor creates its
 * directory when it is missing.
 */
namespace NORRIRA.Equipment.Data
{
    using System;
    using System.Collections.Generic;
    using System.Diagnostics.CodeAnalysis;
    using System.IO;
    using System.Linq;
    using System.Net;
    using System.Threading;
    using DotRas;
    using NORRIRA.Core;
    using NORRIRA.Equipment.DeviceManager.DeviceDetection;

    /// <summary>DotRas library based Ras Api management</summary>
    internal class DotRasWrapper : IDisposableImpl, IRasApi
    {
        #region members
        /// <summary>
        /// Subscribers for dial errors; it changes only through the compare-exchange loops in the
        /// OnError accessors.
        /// </summary>
        private EventHandler<RasDialErrorEventArgs> _onError;

        /// <summary>
        /// Subscribers for error-free state changes; it is updated the same way as _onError.
        /// </summary>
        private EventHandler<RasDialStateChangedEventArgs> _onStateChanged;

        /// <summary>
        /// The dialer used for the current dial. It is created by Dial and released by HangUp or
        /// OnDispose.
        /// </summary>
        private RasDialer m_rasDialer = null;

        /// <summary>
        /// Entry name shared by the phonebook entry, the dial and the lookup of active connections.
        /// </summary>
        private string m_entryName;

        #endregion

        #region Public method
        /// <summary>
        /// <para>Dial using dialer and subscribes to share the events</para>
        /// </summary>
        /// <param name="phoneNumber">phone number for diain</param>
        /// <param name="userName">user name</param>
        /// <param name="password">password</param>
        [SuppressMessage("Microsoft.Security", "CA2136:EventHandlersMustCatchExceptions", Justification = "Can't catch it from here.")]
        public void Dial(string phoneNumber, string userName, string password)
        {
            // An existing dialer is reused, so repeated dials keep the same instance until HangUp
            // sets it to null.
            if (m_rasDialer == null)
            {
                m_rasDialer = new RasDialer();
            }

            // The same all-users phonebook that CreateOrUpdateDialupEntry writes to, so the entry
            // named below can be found.
            m_rasDialer.PhoneBookPath = RasPhoneBook.GetPhoneBookPath(RasPhoneBookType.AllUsers);
            m_rasDialer.StateChanged += new EventHandler<StateChangedEventArgs>(OnRasDialerStateChanged);

            NetworkCredential credentials = new NetworkCredential(userName, password);
            m_rasDialer.EntryName = this.m_entryName;
            m_rasDialer.PhoneNumber = phoneNumber;
            // DialAsync returns at once; progress and failures arrive later through
            // OnRasDialerStateChanged.
            m_rasDialer.DialAsync(credentials);
        }
        #endregion

        #region IRasApi Interface implemented

        /// <summary>
        /// <para>Gets or sets entry name for the profile used for dial</para>
        /// </summary>
        public string EntryName
        {
            get
            {
                {
                    return this.m_entryName;
                }
            }

            set
            {
                {
                    // Must be set before CreateOrUpdateDialupEntry and Dial, because both read it.
                    this.m_entryName = value;
                }
            }
        }

        /// <summary>
        /// <para>Used to share the generated messages</para>
        /// </summary>
        public event EventHandler<RasDialErrorEventArgs> OnError
        {
            add
            {
                // Lock-free add: read the field, combine, and swap only if the field still holds
                // what was read. Example: if another thread changes _onError from A to B in
                // between, CompareExchange returns B, which differs from A, so the loop combines
                // again from B.
                EventHandler<RasDialErrorEventArgs> origHandler = _onError;
                EventHandler<RasDialErrorEventArgs> prevHandler;
                do
                {
                    prevHandler = origHandler;
                    EventHandler<RasDialErrorEventArgs> newHandler = (EventHandler<RasDialErrorEventArgs>)Delegate.Combine(prevHandler, value);
                    origHandler = System.Threading.Interlocked.CompareExchange(ref _onError, newHandler, prevHandler);
                } while (origHandler != prevHandler);
            }

            remove
            {
                // Same compare-exchange retry as add, using Delegate.Remove.
                EventHandler<RasDialErrorEventArgs> origHandler = _onError;
                EventHandler<RasDialErrorEventArgs> prevHandler;
                do
                {
                    prevHandler = origHandler;
                    EventHandler<RasDialErrorEventArgs> newHandler = (EventHandler<RasDialErrorEventArgs>)Delegate.Remove(prevHandler, value);
                    origHandler = System.Threading.Interlocked.CompareExchange(ref _onError, newHandler, prevHandler);
                } while (origHandler != prevHandler);
            }
        }

        /// <summary>
        /// <para>Used to share the generated messages</para>
        /// </summary>
        public event EventHandler<RasDialStateChangedEventArgs> OnStateChange
        {
            add
            {
                // Same lock-free pattern as OnError, applied to _onStateChanged.
                EventHandler<RasDialStateChangedEventArgs> origHandler = _onStateChanged;
                EventHandler<RasDialStateChangedEventArgs> prevHandler;
                do
                {
                    prevHandler = origHandler;
                    EventHandler<RasDialStateChangedEventArgs> newHandler = (EventHandler<RasDialStateChangedEventArgs>)Delegate.Combine(prevHandler, value);
                    origHandler = System.Threading.Interlocked.CompareExchange(ref _onStateChanged, newHandler, prevHandler);
                } while (origHandler != prevHandler);
            }

            remove
            {
                // Retries until the removal is applied against the current value of
                // _onStateChanged.
                EventHandler<RasDialStateChangedEventArgs> origHandler = _onStateChanged;
                EventHandler<RasDialStateChangedEventArgs> prevHandler;
                do
                {
                    prevHandler = origHandler;
                    EventHandler<RasDialStateChangedEventArgs> newHandler = (EventHandler<RasDialStateChangedEventArgs>)Delegate.Remove(prevHandler, value);
                    origHandler = System.Threading.Interlocked.CompareExchange(ref _onStateChanged, newHandler, prevHandler);
                } while (origHandler != prevHandler);
            }
        }

        /// <summary>
        /// <para>Gets internal IP for Ras session</para>
        /// </summary>
        public IPAddress GetLocalIPAddress
        {
            get
            {
                // Null when no active connection matches EntryName or it has no IP projection
                // info.
                IPAddress localIPAddress = null;
                RasConnection connection = GetConnection();
                if (connection != null)
                {
                    RasIPInfo ipInfo = (RasIPInfo)connection.GetProjectionInfo(RasProjectionType.IP);
                    if (ipInfo != null)
                    {
                        localIPAddress = ipInfo.IPAddress;
                    }
                }

                return localIPAddress;
            }
        }

        /// <summary>
        /// <para>Closes the RAS data connection for the current process</para>
        /// </summary>
        [SuppressMessage("Microsoft.Design", "CA1031:DoNotCatchGeneralExceptionTypes", Justification = "Did NOT throw expected exception from Fabrikam team.")]
        public void HangUp()
        {
            // The handler is detached first so that no further state events reach subscribers. A
            // new delegate instance removes it because delegates compare equal by target and
            // method.
            if (m_rasDialer != null)
            {
                m_rasDialer.StateChanged -= new EventHandler<StateChangedEventArgs>(OnRasDialerStateChanged);
                m_rasDialer.DialAsyncCancel();
                m_rasDialer.Dispose();
                m_rasDialer = null;
            }

            // Then any active connection with this entry name is hung up, even one this instance
            // did not dial.
            var connection = GetConnection();
            if (connection != null)
            {
                connection.HangUp();
            }
        }

        /// <summary>
        /// <para>Gets the state of Ras connection</para>
        /// </summary>
        [SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors", Justification = "This is test only and for framework release, remove or move to constructor directly")]
        public bool Connected
        {
            get
            {
                // True when the own dialer reports any active connection, with no filtering by
                // entry name, or else when GetConnection finds one for EntryName.
                bool connected = false;

                if (m_rasDialer != null)
                {
                    if (m_rasDialer.GetActiveConnections().Count > 0)
                    {
                        connected = true;
                    }
                }

                if (!connected && GetConnection() != null)
                {
                    connected = true;
                }

                return connected;
            }
        }

        /// <summary>
        /// <para>Create or update dialup entry in phonebook</para>
        /// </summary>
        /// <param name="deviceName">Device name for dialing</param>
        /// <param name="modemPort">Modem's port</param>
        /// <param name="phoneNumber">Phone number for dialing</param>
        /// <param name="localIPAddress">Local IP address</param>
        /// <param name="primaryDns">Primary DNS</param>
        /// <param name="secondaryDns">Secondary DNS</param>
        /// <param name="rasRemoteDefaultGateway">Remote default gateway as next hop to the Point-To-Point Protocol (PPP) connection.</param>
        public void CreateOrUpdateDialupEntry(string deviceName, string modemPort, string phoneNumber, string localIPAddress, string primaryDns, string secondaryDns, bool rasRemoteDefaultGateway)
        {
            // The device is resolved in three tries: by the given name, then by the friendly name
            // of the modem on modemPort, then by a modem whose hardware id contains the port. If
            // all fail, ras stays null and is still used for the entry.
            using (RasPhoneBook book = new RasPhoneBook())
            {
                book.Open();
                var ras = RasDevice.GetDeviceByName(deviceName, "MODEM", true);
                if (ras == null)
                {
                    deviceName = DeviceEnumerator.GetDeviceTree(new List<string>()).ModemFriendlyNameByPortName(modemPort).FirstOrDefault();
                    ras = RasDevice.GetDeviceByName(deviceName, "MODEM", true);
                }

                // There is still no ras device getten. Then try to get device by hardwareID that contains the port name.
                if (ras == null)
                {
                    deviceName = DeviceEnumerator.GetDeviceTree(new List<string>()).ModemFriendlyNameByHardwareIdThatContaninsPort(modemPort).FirstOrDefault();
                    ras = RasDevice.GetDeviceByName(deviceName, "MODEM", true);
                }

                RasEntry entry = null;
                // A new entry gets the phone number and device; an existing entry keeps its other
                // settings and only has its device replaced.
                if (!book.Entries.Contains(this.EntryName))
                {
                    entry = RasEntry.CreateDialUpEntry(this.EntryName, phoneNumber, ras);
                    book.Entries.Add(entry);
                }
                else
                {
                    entry = book.Entries[this.EntryName];
                    entry.Device = ras;
                }

                // A null or empty value leaves the entry's current setting untouched.
                // IPAddress.Parse throws FormatException for text that is not an address.
                if (!string.IsNullOrEmpty(phoneNumber))
                {
                    entry.PhoneNumber = phoneNumber;
                }

                if (!string.IsNullOrEmpty(localIPAddress))
                {
                    entry.IPAddress = IPAddress.Parse(localIPAddress);
                }

                if (!string.IsNullOrEmpty(primaryDns))
                {
                    entry.DnsAddress = IPAddress.Parse(primaryDns);
                }

                if (!string.IsNullOrEmpty(secondaryDns))
                {
                    entry.DnsAddressAlt = IPAddress.Parse(secondaryDns);
                }

                // The flag is set or cleared explicitly, so an existing entry changes to match the
                // argument in both directions.
                if (rasRemoteDefaultGateway)
                {
                    entry.Options |= RasEntryOptions.RemoteDefaultGateway;
                }
                else
                {
                    entry.Options &= ~RasEntryOptions.RemoteDefaultGateway;
                }

                // Multilink negotiation is switched off on every call.
                entry.ExtendedOptions |= RasEntryExtendedOptions.DoNotNegotiateMultilink;

                // Writes the changes to the phonebook while it is still open inside the using
                // block.
                entry.Update();
            }
        }
        #endregion

        #region Protected method

        /// <summary>
        /// <para>Releases the allocated RasDialer component</para>
        /// </summary>
        /// <param name="disposing">dispose flag</param>
        protected override void OnDispose(bool disposing)
        {
            // Only the dialer is released here; an active connection is not hung up.
            if (disposing)
            {
                if (m_rasDialer != null)
                {
                    m_rasDialer.Dispose();
                    m_rasDialer = null;
                }
            }
        }
        #endregion

        #region Construction and Destruction

        /// <summary>Initializes a new instance of the DotRasWrapper class</summary>
        public DotRasWrapper()
        {
            // Makes sure the all-users phonebook directory exists before any phonebook or dialer
            // use.
            var directory = Path.GetDirectoryName(RasPhoneBook.GetPhoneBookPath(RasPhoneBookType.AllUsers));
            if (!Directory.Exists(directory))
            {
                Directory.CreateDirectory(directory);
            }
        }

        #endregion

        #region Private methods

        /// <summary>
        /// Communicates Ras dailer internal notification to Data Manager
        /// </summary>
        /// <param name="sender">sender info</param>
        /// <param name="e">Ras dialer state change info</param>
        [SuppressMessage("Microsoft.Usage", "CA2200:RethrowToPreserveStackDetails", Justification = "Cannot catch it from our interface.")]
        private void OnRasDialerStateChanged(object sender, StateChangedEventArgs e)
        {
            try
            {
                // A non-zero error code goes only to OnError, and an error-free change goes only
                // to OnStateChange.
                if (e.ErrorCode != 0)
                {
                    if (_onError != null)
                    {
                        _onError(this, new RasDialErrorEventArgs(e.State, e.ErrorCode, e.ExtendedErrorCode, e.ErrorMessage));
                    }
                }

                if (e.ErrorCode == 0)
                {
                    if (_onStateChanged != null)
                    {
                        _onStateChanged(this, new RasDialStateChangedEventArgs(e.State));
                        // On Disconnected, HangUp releases this dialer, but only when a state
                        // subscriber exists.
                        if (e.State == RasConnectionState.Disconnected)
                        {
                            // This disposes the dialer whose event is being handled and sets
                            // m_rasDialer to null.
                            this.HangUp();
                        }
                    }
                }
            }
            catch
            {
                // no loss for data manager, next event will be retriggered.
            }
        }

        /// <summary>
        /// <para>Gets the active connection from dailer</para>
        /// </summary>
        /// <returns>current connection, if any</returns>
        [SuppressMessage("Microsoft.Security", "CA2136:EventHandlersMustCatchExceptions", Justification = "Can't catch it from here.")]
        private RasConnection GetConnection()
        {
            // A new dialer is created each time, so the lookup does not depend on m_rasDialer
            // existing.
            RasConnection connection = null;

            RasDialer dialer = new RasDialer();
            dialer.PhoneBookPath = RasPhoneBook.GetPhoneBookPath(RasPhoneBookType.AllUsers);
            // Only connections whose entry name equals EntryName count; the first one is returned,
            // or null when there is none.
            var connections = dialer.GetActiveConnections().Where(activeConnection => activeConnection.EntryName == EntryName);
            if (connections.Count() > 0)
            {
                connection = connections.First();
            }

            return connection;
        }
        #endregion
    }
}
