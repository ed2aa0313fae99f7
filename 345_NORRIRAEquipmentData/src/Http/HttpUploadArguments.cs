/*
 * Holds one set of upload settings as a mutable, serializable bag of values: proxy choice,
 * request, response, activity and transfer timeouts, target URL, source stream and size, buffer
 * size, session number, idle time, the KillAllIe flags and a UriType. Every property is a plain
 * get and set over its own private field, with no validation, conversion or cross-checks between
 * values. A new instance starts with each field at its default: false, zero, TimeSpan.Zero or
 * null.
 */
using NORRIRA.Business;

namespace NORRIRA.Equipment.Data.Http
{
    using System;
    using System.IO;
    using System.Net;

    /// <summary>
    /// Serializable works on the private fields, so renaming or retyping a field changes the
    /// serialized form, while the property names do not.
    /// </summary>
    [Serializable]
    public class HttpUploadArguments
    {
        /// <summary>
        /// The flag and the address and port below are stored separately, so turning useProxy on
        /// with a null address or port zero is not rejected here.
        /// </summary>
        private bool useProxy;
        private IPAddress proxyAddress;
        private int proxyPort;
        /// <summary>
        /// The timeouts are independent TimeSpan values with no range check, so zero or negative
        /// spans are accepted as given.
        /// </summary>
        private TimeSpan requestTimeOut;
        private TimeSpan responseTimeOut;
        private TimeSpan activityTimeout;
        /// <summary>
        /// Setting TransferTimeout does not set this flag, so a caller must set both for the
        /// transfer timeout to count as chosen.
        /// </summary>
        private bool useTransferTimeout;
        private TimeSpan transferTimeout;
        private string uploadUrl;
        /// <summary>
        /// Only the reference is stored and this class never closes or disposes it, so the caller
        /// keeps ownership of the stream's lifetime and position.
        /// </summary>
        private Stream dataStream;
        private FileSize sizeToPut;
        /// <summary>
        /// Held as a long with no lower bound, so zero or negative sizes pass through unchanged.
        /// </summary>
        private long bufferSize;
        private bool killAllIeWhenStart;
        private bool killAllIeWhenStopped;
        private int sessionIdentity;
        private TimeSpan maxIdleTime;
        private UriType uriType;

        public bool UseProxy
        {
            get
            {
                return this.useProxy;
            }
            set
            {
                this.useProxy = value;
            }
        }

        /// <summary>
        /// A null address is accepted and simply stored.
        /// </summary>
        public IPAddress ProxyAddress
        {
            get
            {
                return this.proxyAddress;
            }
            set
            {
                this.proxyAddress = value;
            }
        }

        public int ProxyPort
        {
            get
            {
                return this.proxyPort;
            }
            set
            {
                this.proxyPort = value;
            }
        }

        public TimeSpan RequestTimeOut
        {
            get
            {
                return this.requestTimeOut;
            }
            set
            {
                this.requestTimeOut = value;
            }
        }

        public TimeSpan ResponseTimeOut
        {
            get
            {
                return this.responseTimeOut;
            }
            set
            {
                this.responseTimeOut = value;
            }
        }

        public TimeSpan ActivityTimeout
        {
            get
            {
                return this.activityTimeout;
            }
            set
            {
                this.activityTimeout = value;
            }
        }

        public bool UseTransferTimeout
        {
            get
            {
                return this.useTransferTimeout;
            }
            set
            {
                this.useTransferTimeout = value;
            }
        }

        public TimeSpan TransferTimeout
        {
            get
            {
                return this.transferTimeout;
            }
            set
            {
                this.transferTimeout = value;
            }
        }

        public string UploadUrl
        {
            get
            {
                return this.uploadUrl;
            }
            set
            {
                this.uploadUrl = value;
            }
        }

        /// <summary>
        /// The getter returns the same stream instance that was set, not a fresh one.
        /// </summary>
        public Stream DataStream
        {
            get
            {
                return this.dataStream;
            }
            set
            {
                this.dataStream = value;
            }
        }

        public FileSize SizeToPut
        {
            get
            {
                return this.sizeToPut;
            }
            set
            {
                this.sizeToPut = value;
            }
        }

        public long BufferSize
        {
            get
            {
                return this.bufferSize;
            }
            set
            {
                this.bufferSize = value;
            }
        }

        public bool KillAllIeWhenStart
        {
            get
            {
                return this.killAllIeWhenStart;
            }
            set
            {
                this.killAllIeWhenStart = value;
            }
        }

        public bool KillAllIeWhenStopped
        {
            get
            {
                return this.killAllIeWhenStopped;
            }
            set
            {
                this.killAllIeWhenStopped = value;
            }
        }

        public int SessionIdentity
        {
            get
            {
                return this.sessionIdentity;
            }
            set
            {
                this.sessionIdentity = value;
            }
        }

        public TimeSpan MaxIdleTime
        {
            get
            {
                return this.maxIdleTime;
            }
            set
            {
                this.maxIdleTime = value;
            }
        }

        /// <summary>
        /// Stores whatever UriType value is given, including values not named by that enum.
        /// </summary>
        public UriType UriType
        {
            get
            {
                return this.uriType;
            }
            set
            {
                this.uriType = value;
            }
        }
    }
}
