using System;
using System.IO;
using System.Runtime.Serialization;
using NORRIRA.Core.Serialization;
using NORRIRA.Core.Trace;
using NORRIRA.Domain.Components;
using NORRIRA.Domain.Route;
using NORRIRA.IdentityRepository;
using NORRIRA.Route.Storage;
using Microsoft.Practices.Unity;

namespace NORRIRA.Route
{
    /// <summary>
    /// This class serves as an ordinary content but adds internal file location and content update
    /// capabilities. This class can be used internally in route specifically because the route
    /// is a type that has read and write access to its storage & and ensures that status of the
    /// route do not change during the update.
    /// </summary>
    [Serializable]
    internal class ModifiableContent : Content
    {
        /// <summary>
        /// Updates status of the route in persistent data without changing the status in memory.
        /// </summary>
        internal void UpdateStatus(RouteStatus status)
        {
            Status = status;
        }

        /// <summary>
        /// Updates time in persistent data without changing the status in memory.
        /// </summary>
        internal void UpdateTime(Time time)
        {
            Time = time;
        }

        /// <summary>
        /// Updates identity in persistent data without changing the identity in memory.
        /// </summary>
        internal void UpdateIdentity(Identity identity)
        {
            Identity = identity;
        }

        /// <summary>
        /// Adds a new extraction identity into the persistent data without chaning the data in memory.
        /// </summary>
        /// <param name="identity"></param>
        internal void AddInternalExtractionIdentity(Identity identity)
        {
            InternalExtractionIdentities.Add(identity);
        }

        /// <summary>
        /// Updates description in persistent data without changing the desciption in memory.
        /// </summary>
        internal void UpdateDescription(string description)
        {
            Description = description;
        }

        /// <summary>
        /// Creates a new instance of modifiable content from a stream
        /// storing serialized content and a serializer to be used to deserialize the stream.
        /// </summary>
        /// <param name="store"> Storage where the content serialized into XML is to be located in expected parts. </param>
        /// <param name="dataContractSurrogate">
        /// A serializer surrogate to use to deserialize XML. This surrogate will define how to resolve
        /// required external dependencies.
        /// </param>
        internal static ModifiableContent Create(IRouteStore store, IDataContractSurrogate dataContractSurrogate)
        {
            ModifiableContent content = null;
            using (Stream stream = store.GetStream(PartDescriptors.ContentPartDescriptor))
            {
                if (stream != null)
                {
                    content = Create(stream, dataContractSurrogate);
                }
            }
            if (content != null)
            {
                content.SetStream(store.GetStream(PartDescriptors.ContentPartDescriptor));
                content.SetContract(dataContractSurrogate);
            }
            return content;
        }
        
        /// <summary>
        /// Saves all changes in the resources used (memory) back into the underlying file.
        /// </summary>
        internal override void Close()
        {
            if (stream != null)
            {
                Flush();
                stream.Close();
                stream = null;
            }
        }

        /// <summary>
        /// Flushes the update of a status into the persistent storage.
        /// </summary>
        internal void Flush()
        {
            try
            {
                if (stream != null && dataContractSurrogate != null)
                {
                    if (stream.CanWrite)
                    {
                        // NOTE: Since the stream may have become shorter (while the old content
                        // remains in the stream) we must clear the stream first.
                        stream.Position = 0;
                        stream.SetLength(0);
                        DataContractSurrogateSerializer.Serialize<Content>(this, stream, dataContractSurrogate);
                        if (stream.Length > stream.Position)
                        {
                            stream.SetLength(stream.Position);
                        }
                    }
                }
            }
            catch (IOException)
            {
                Tracer.Write(TraceCategory.NORRIRA, TraceEventType.Error, "Failed to write new content to store.");
            }
        }

        // Written: ModifiableContentSurrogated makes its content with this one.
        internal ModifiableContent(IUnityContainer container)
            : base(container)
        {
        }

        protected ModifiableContent(IUnityContainer container, Identity identity)
            : base(container, identity)
        {
        }

        protected void SetStream(Stream stream)
        {
            this.stream = stream;
        }

        protected void SetContract(IDataContractSurrogate dataContractSurrogate)
        {
            this.dataContractSurrogate = dataContractSurrogate;
        }
        
        private static ModifiableContent Create(Stream stream, IDataContractSurrogate dataContractSurrogate)
        {
            var surrogate = (DataContractSurrogate)dataContractSurrogate;
            var updatesContentSurrogate = surrogate.Clone();
            updatesContentSurrogate.ReplaceSurrogate(typeof(Content), typeof(ModifiableContentSurrogated));
            return DataContractSurrogateSerializer.Deserialize<ModifiableContent>(stream, updatesContentSurrogate);
        }
        
        private IDataContractSurrogate dataContractSurrogate;
        private Stream stream;
    }
}
