// Stand-in for DotRas, the managed wrapper of the Windows Remote Access Service (not served on NuGet; RAS does not run
// here). Only the members that 345 calls, written from its callers. Phone books keep their entries in memory; no RAS
// device is found, so dialing ends at once in a failed state (RAS error 711, the service cannot start) and no
// connection is ever active.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Net;
using System.Threading;

namespace DotRas
{
    /// <summary>RAS connection states (the values of the Windows RASCONNSTATE enumeration that 345 reads).</summary>
    public enum RasConnectionState
    {
        OpenPort = 0,
        Connected = 0x2000,
        Disconnected = 0x2001,
    }

    public enum RasPhoneBookType
    {
        User,
        AllUsers,
    }

    public enum RasProjectionType
    {
        IP,
    }

    [Flags]
    public enum RasEntryOptions
    {
        None = 0,
        RemoteDefaultGateway = 0x10,
    }

    [Flags]
    public enum RasEntryExtendedOptions
    {
        None = 0,
        DoNotNegotiateMultilink = 0x2,
    }

    public class RasException : Exception
    {
        public RasException(int errorCode, string message) : base(message) { ErrorCode = errorCode; }
        public int ErrorCode { get; }
    }

    public class StateChangedEventArgs : EventArgs
    {
        public StateChangedEventArgs(RasConnectionState state, int errorCode, string errorMessage, int extendedErrorCode)
        {
            State = state;
            ErrorCode = errorCode;
            ErrorMessage = errorMessage;
            ExtendedErrorCode = extendedErrorCode;
        }

        public RasConnectionState State { get; }
        public int ErrorCode { get; }
        public string ErrorMessage { get; }
        public int ExtendedErrorCode { get; }
    }

    public class RasDevice
    {
        public RasDevice(string name, string deviceType) { Name = name; DeviceType = deviceType; }
        public string Name { get; }
        public string DeviceType { get; }

        /// <summary>No RAS device is installed here, so none is found.</summary>
        public static RasDevice GetDeviceByName(string name, string deviceType, bool exactMatchOnly) => null;
    }

    public class RasIPInfo
    {
        public IPAddress IPAddress { get; set; }
    }

    public class RasConnection
    {
        public string EntryName { get; set; }
        public object GetProjectionInfo(RasProjectionType type) => null;
        public void HangUp() { }
    }

    public class RasEntry
    {
        private RasEntry(string name) { Name = name; }

        public string Name { get; }
        public RasDevice Device { get; set; }
        public string PhoneNumber { get; set; }
        public IPAddress IPAddress { get; set; }
        public IPAddress DnsAddress { get; set; }
        public IPAddress DnsAddressAlt { get; set; }
        public RasEntryOptions Options { get; set; }
        public RasEntryExtendedOptions ExtendedOptions { get; set; }
        internal RasPhoneBook Owner { get; set; }

        public static RasEntry CreateDialUpEntry(string name, string phoneNumber, RasDevice device)
        {
            if (device == null) throw new ArgumentNullException(nameof(device));
            return new RasEntry(name) { PhoneNumber = phoneNumber, Device = device };
        }

        /// <summary>Writes the entry to its phone book (kept in memory here).</summary>
        public bool Update() => Owner != null;
    }

    public class RasEntryCollection : KeyedCollection<string, RasEntry>
    {
        private readonly RasPhoneBook owner;

        internal RasEntryCollection(RasPhoneBook owner) : base(StringComparer.OrdinalIgnoreCase) { this.owner = owner; }

        protected override string GetKeyForItem(RasEntry item) => item.Name;

        protected override void InsertItem(int index, RasEntry item)
        {
            item.Owner = owner;
            base.InsertItem(index, item);
        }
    }

    public class RasPhoneBook : IDisposable
    {
        public RasPhoneBook() { Entries = new RasEntryCollection(this); }

        public RasEntryCollection Entries { get; }
        public string Path { get; private set; }

        public static string GetPhoneBookPath(RasPhoneBookType type)
        {
            var root = Environment.GetFolderPath(type == RasPhoneBookType.AllUsers ? Environment.SpecialFolder.CommonApplicationData : Environment.SpecialFolder.ApplicationData);
            return System.IO.Path.Combine(root, "Microsoft", "Network", "Connections", "Pbk", "rasphone.pbk");
        }

        public void Open() => Open(GetPhoneBookPath(RasPhoneBookType.AllUsers));

        public void Open(string path) => Path = path;

        public void Dispose() { }
    }

    public class RasDialer : Component
    {
        public event EventHandler<StateChangedEventArgs> StateChanged;

        public string PhoneBookPath { get; set; }
        public string EntryName { get; set; }
        public string PhoneNumber { get; set; }

        /// <summary>Starts dialing; with no RAS here the dial ends at once as failed (error 711).</summary>
        public void DialAsync(NetworkCredential credentials)
        {
            var handler = StateChanged;
            ThreadPool.QueueUserWorkItem(_ =>
            {
                if (handler != null) handler(this, new StateChangedEventArgs(RasConnectionState.OpenPort, 711, "The Remote Access Service is not available on this machine.", 0));
            });
        }

        public void DialAsyncCancel() { }

        public ReadOnlyCollection<RasConnection> GetActiveConnections() => new ReadOnlyCollection<RasConnection>(new List<RasConnection>());
    }
}
