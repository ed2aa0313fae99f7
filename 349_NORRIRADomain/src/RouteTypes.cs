using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Packaging;
using System.Runtime.Serialization;
using NORRIRA.Core.Serialization;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Domain.Route
{
    /// <summary>
    /// Event data naming the route an event is about.
    /// </summary>
    public class RouteEventArgs : EventArgs
    {
        public RouteEventArgs(Identity identity)
        {
            Identity = identity;
        }

        public Identity Identity { get; private set; }
    }

    /// <summary>
    /// Event data of a route being opened: its identity and its path.
    /// </summary>
    public class OpenEventArgs : RouteEventArgs
    {
        public OpenEventArgs(Identity identity, Uri uri)
            : base(identity)
        {
            Uri = uri;
        }

        public Uri Uri { get; private set; }
    }

    /// <summary>
    /// Event data of a route writer's progress: the number of objects written.
    /// </summary>
    public class WriteProgressEventArgs : RouteEventArgs
    {
        public WriteProgressEventArgs(Identity identity, int count)
            : base(identity)
        {
            Count = count;
        }

        public int Count { get; private set; }
    }

    /// <summary>
    /// A statistic of a route.
    /// </summary>
    public interface IStatistic
    {
    }

    /// <summary>
    /// What a route is opened from: the path given, the file to read (extracted from an archive or the path
    /// itself), the further files that come with it, and the route type to open it with.
    /// </summary>
    public class OpenArguments : IDisposable
    {
        public OpenArguments(Uri path, Uri primaryPath, IEnumerable<Tuple<string, Uri>> additionalPaths, bool isExtracted, string routeType)
        {
            Path = path;
            PrimaryPath = primaryPath;
            AdditionalPaths = additionalPaths ?? new Tuple<string, Uri>[0];
            IsExtracted = isExtracted;
            RouteType = routeType;
        }

        public Uri Path { get; private set; }

        public Uri PrimaryPath { get; private set; }

        public IEnumerable<Tuple<string, Uri>> AdditionalPaths { get; private set; }

        public bool IsExtracted { get; private set; }

        public string RouteType { get; private set; }

        /// <summary>
        /// Deletes the files that were extracted for this route.
        /// </summary>
        public void Dispose()
        {
            if (!IsExtracted)
            {
                return;
            }
            Delete(PrimaryPath);
            foreach (var additional in AdditionalPaths)
            {
                Delete(additional.Item2);
            }
        }

        private static void Delete(Uri uri)
        {
            if (uri != null && uri.IsFile && File.Exists(uri.LocalPath))
            {
                File.Delete(uri.LocalPath);
            }
        }
    }

    /// <summary>
    /// A route operation failed.
    /// </summary>
    [Serializable]
    public class RouteException : Exception
    {
        public RouteException()
        {
        }

        public RouteException(string message)
            : base(message)
        {
        }

        public RouteException(string message, Exception innerException)
            : base(message, innerException)
        {
        }

        protected RouteException(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }
    }

    /// <summary>
    /// A route could not be opened; <see cref="Cause"/> says why.
    /// </summary>
    [Serializable]
    public class RouteOpenException : RouteException
    {
        public RouteOpenException(string message, Exception innerException)
            : this(RouteOpenCause.Unknown, message, innerException, null)
        {
        }

        public RouteOpenException(RouteOpenCause cause, string message, Exception innerException, Uri path)
            : base(message, innerException)
        {
            Cause = cause;
            Path = path;
        }

        protected RouteOpenException(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }

        public RouteOpenCause Cause { get; private set; }

        /// <summary>
        /// The route manager fills in the path of the file it was opening.
        /// </summary>
        public Uri Path { get; set; }

        public override void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            base.GetObjectData(info, context);
        }

        public virtual void GetObjectData(SerializationInfo info, StreamingContext context, int ignore)
        {
            GetObjectData(info, context);
        }
    }

    /// <summary>
    /// The signature of a route did not verify; <see cref="Result"/> says how.
    /// </summary>
    [Serializable]
    public class RouteSigningException : RouteException
    {
        public RouteSigningException(VerifyResult result)
            : this(result, result.ToString())
        {
        }

        public RouteSigningException(VerifyResult result, string message)
            : this(result, message, null)
        {
        }

        public RouteSigningException(VerifyResult result, string message, Exception innerException)
            : base(message, innerException)
        {
            Result = result;
        }

        protected RouteSigningException(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }

        public VerifyResult Result { get; private set; }
    }

    /// <summary>
    /// Data Transfer Object of <see cref="RouteStatus"/>.
    /// </summary>
    [DataContract(Name = "RouteStatus", Namespace = "http://schemas.ascom.com/NORRIRA/datacollection/serialization")]
    public class RouteStatusSurrogate : IDeserializedObject, IExtensibleDataObject
    {
        [DataMember(Name = "Status", Order = 0)]
        private int status;

        public RouteStatusSurrogate(RouteStatus status)
        {
            this.status = (int)status;
        }

        public ExtensionDataObject ExtensionData { get; set; }

        public object RealObject
        {
            get { return (RouteStatus)status; }
        }
    }
}
