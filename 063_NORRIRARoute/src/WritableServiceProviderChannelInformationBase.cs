using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Text;
using System.Threading;
using NORRIRA.Core;
using NORRIRA.Core.Pipe;
using NORRIRA.Core.Serialization;
using NORRIRA.Core.Trace;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Route.Storage;
using NORRIRA.Route.Storage.Parts;
using NORRIRA.Domain.Route;

namespace NORRIRA.Route
{
    /// <summary>
    /// Represents a service provider channel used to write data.
    /// </summary>
    /// <typeparam name="T"> The type of the data. </typeparam>
    [Serializable]
    public abstract class WritableServiceProviderChannelInformationBase<T> : BaseServiceProviderChannelInformation,  IServiceProviderChannelInformation
    {
        private const int MinElementsToRead = 20;
        private const int ReadTimeout = 1000;

        [NonSerialized]
        private readonly IPipe<T> pipe;

        [NonSerialized]
        private readonly ManualResetEvent doneReceive;

        [NonSerialized]
        private FrameStreamWriter frameWriter;

        [NonSerialized]
        private Stream informationStream;

        [NonSerialized]
        private ServiceProviderChannelTempLogPartDescriptor tempStreamPartDescriptor;

        [NonSerialized]
        private readonly List<ProducerIdentity> producerIdentities;
        
        [NonSerialized]
        private static readonly TimeSpan CloseTimeout = TimeSpan.FromSeconds(5);

        private readonly System.Runtime.Serialization.IDataContractSurrogate dataContractSurrogate;

        #region IRawServiceProviderChannelInformation Implementation

        /// <summary>
        /// Gets the current amount of elements. 
        /// </summary>
        public int ElementCount
        {
            get { return InternalElementCount; }
        }

        /// <summary>
        /// Gets the collection of elements.
        /// </summary>
        public IEnumerable<IIdentifiable> Elements
        {
            get
            {
                return new List<IIdentifiable>();
            }
            
        }

        /// <summary>
        /// Gets the group of <see cref="ProducerIdentity"/> existing in the channel. 
        /// </summary>
        public IEnumerable<ProducerIdentity> ProducerIdentities
        {
            get { return producerIdentities; }
            internal set
            {
                if (producerIdentities.Count > 0)
                {
                    producerIdentities.Clear();
                }

                foreach (var pi in value)
                {
                    producerIdentities.Add(pi);
                }

                SetProperty("ProducerIdentity", producerIdentities[0]);
            }
        }

        /// <summary>
        /// Appends a single element to the channel.
        /// </summary>
        /// <param name="element"> The raw data element to append. </param>
        public void AddElement(T element)
        {
            InternalElementCount++;
            pipe.Write(element);
        }

        /// <summary>
        /// Appends a range of elements to the channel.
        /// </summary>
        /// <param name="elements"> The data to append. </param>
        public void AddElements(IList<T> elements)
        {
            if (elements == null)
            {
                throw new ArgumentNullException("elements");
            }

            InternalElementCount += elements.Count;
            pipe.Write(elements);
        }

        /// <summary>
        /// associated the store to the secified route relationship.
        /// </summary>
        /// <param name="store">The store to be added</param>
        /// <param name="relationshipIdentity">The relationship identity</param>
        public void AddChannel(IRouteStore store, int relationshipIdentity, bool encryptionCheckRequired = true)
        {
            var buffer = new StringBuilder("SPCI.");
            this.ChannelRelationshipIdentity = buffer.Append(relationshipIdentity).ToString();
            this.EncryptionCheckRequired = encryptionCheckRequired;
            this.Store = store;
        }

        /// <summary>
        /// Pauses the channel to write operation. No data is appended until the channel has been resumed.
        /// </summary>
        public void Pause()
        {
            frameWriter.Pause();
        }

        /// <summary>
        /// Resumes a paused channel. Data received during the paused state is recorded.
        /// </summary>
        public void Resume()
        {
            frameWriter.Resume();
        }

        #endregion

        /// <summary>
        /// Initializes a new instance of the WritableServiceProviderChannelInformation class.
        /// </summary>
        /// <param name="dataContractSurrogate">The data contract surrogate.</param>
        protected WritableServiceProviderChannelInformationBase(System.Runtime.Serialization.IDataContractSurrogate dataContractSurrogate)
        {
            doneReceive = new ManualResetEvent(false);
            producerIdentities = new List<ProducerIdentity>();
            this.dataContractSurrogate = dataContractSurrogate;
            doneReceive.Reset();

            AddProperty("InformationsVersion", 0);
            pipe = new ReactivePipe<T>(1, null, null, true);
            pipe.DataAvailable += OnReadAsyncCompleted;

        }

        /// <summary>
        /// Initializes a new channel of <paramref name="category"/> whose frames come from <paramref name="producerIdentity"/>
        /// (written: ServiceProviderInformation.CreateChannel and CreateRawChannel make their channels with it).
        /// </summary>
        protected WritableServiceProviderChannelInformationBase(ChannelCategory category, ProducerIdentity producerIdentity, System.Runtime.Serialization.IDataContractSurrogate dataContractSurrogate)
            : base(category)
        {
            doneReceive = new ManualResetEvent(false);
            producerIdentities = new List<ProducerIdentity>();
            this.dataContractSurrogate = dataContractSurrogate;
            doneReceive.Reset();

            AddProperty("InformationsVersion", 0);
            pipe = new ReactivePipe<T>(1, null, null, true);
            pipe.DataAvailable += OnReadAsyncCompleted;
            ProducerIdentities = new[] { producerIdentity };
        }

        /// <summary>
        /// Flushes the current pending data.
        /// </summary>
        protected internal void Flush()
        {
            if (frameWriter != null)
            {
                frameWriter.FlushOnNextWrite();
            }
        }

        #region Coupled with Storage layer

        /// <summary>
        /// Associates the current information to the store.
        /// </summary>
        protected internal override IRouteStore Store
        {
            get
            {
                return base.Store;
            }

            set
            {
                InformationStream = value.GetStream(PartDescriptors.SpecificServiceProviderChannelPartDescriptor(ServiceProviderRelationshipIdentity, ChannelRelationshipIdentity));

                base.Store = value;
            }
        }

        /// <summary>
        /// Starts the channel so data can be written to the channel. 
        /// </summary>
        /// <param name="readBufferTime">A buffering time-span before writing.</param>
        protected internal virtual void Start(TimeSpan readBufferTime)
        {
            pipe.StartRead(MinElementsToRead, ReadTimeout);
        }

        /// <summary>
        /// Stops the channel from being written to.
        /// </summary>
        protected internal virtual void Stop()
        {
            Tracer.Write(NorriraTraceCategory.Data, TraceEventType.Verbose, "Trying to stop channel on spRelship Id={0}, channelRelship Id={1}", ServiceProviderRelationshipIdentity, ChannelRelationshipIdentity);
            pipe.StopRead();
            var elementsLeft = pipe.Count;

            if (elementsLeft <= 0)
            {
                Tracer.Write(NorriraTraceCategory.Data, TraceEventType.Verbose, "Channel can be stopped without waiting for spRelship Id={0}, channelRelship Id={1}", ServiceProviderRelationshipIdentity, ChannelRelationshipIdentity);
                return;
            }

            Tracer.Write(NorriraTraceCategory.Data, TraceEventType.Verbose, "Pending elements ({0}) for service provider relationship id ={1} channel relationship id={2}", elementsLeft, ServiceProviderRelationshipIdentity, ChannelRelationshipIdentity, CloseTimeout.TotalMilliseconds);
            if (doneReceive.WaitOne(CloseTimeout))
            {
                Tracer.Write(NorriraTraceCategory.Data, TraceEventType.Verbose, "doneReceive has signaled for spRelship Id={0}, channelRelship Id={1}", ServiceProviderRelationshipIdentity, ChannelRelationshipIdentity);
                return;
            }

            string message = string.Format(CultureInfo.InvariantCulture, "Stop operation of service provider channel (service provider relationship id ={0} channel relationship id={1}) elements left ={2} but close time out", ServiceProviderRelationshipIdentity, ChannelRelationshipIdentity, pipe.Count);
            Tracer.Write(NorriraTraceCategory.Data, TraceEventType.Warning, message);
        }

        /// <summary>
        /// Disposes the unmanaged resources held by the current instance.
        /// </summary>
        /// <param name="disposing"> When true, releases both managed and unmanaged resources; when false, releases only unmanaged. </param>
        protected override void Dispose(bool disposing)
        {
            try
            {
                if (this.Disposed || !disposing)
                {
                    return;
                }

                this.Persist();
                this.Stop();

                this.pipe.DataAvailable -= this.OnReadAsyncCompleted;
                this.pipe.Dispose();

                this.doneReceive.Dispose();

                if (this.frameWriter != null)
                {
                    if (this.tempStreamPartDescriptor != null)
                    {
                        this.frameWriter.DisposeTempStream();
                        if (Store is RouteStore)
                        {
                            var store = (RouteStore)Store;
                            store.DeletePart(this.tempStreamPartDescriptor);
                        }

                        this.tempStreamPartDescriptor = null;
                    }

                    this.frameWriter.Dispose();
                    this.frameWriter = null;                    
                }

                if (informationStream != null)
                {
                    informationStream.Close();
                    informationStream = null;                    
                }
            }
            finally
            {
                base.Dispose(disposing);
            }
        }

        protected override void SetLogStream(Stream stream, TimeZoneInfo timeZone, string fileName)
        {
            base.SetLogStream(stream, timeZone, fileName);

            if (stream == null || !stream.CanWrite)
            {
                return;
            }

            Stream tempStream;
            string tempStreamName;

            if (this.UseFallbackRecordingBuffer)
            {
                this.tempStreamPartDescriptor = PartDescriptors.SpecificServiceProviderChannelTempLogPartDescriptor(ServiceProviderRelationshipIdentity, ChannelRelationshipIdentity);
                tempStreamName = string.Empty;
                tempStream = this.Store.GetStream(tempStreamPartDescriptor, ref tempStreamName);
            }
            else
            {
                tempStream = null;
            }
            this.frameWriter = new FrameStreamWriter(stream, tempStream, this.InitializeAsPaused);
        }

        #endregion

        #region Protected definitions/properties to override

        protected Stream InformationStream
        {
            get { return informationStream; }
            private set
            {
                informationStream = value;
                Persist();
            }
        }

        protected internal virtual bool UseFallbackRecordingBuffer
        {
            get { return false; }
            set
            {
            }
        }

        protected internal virtual bool InitializeAsPaused
        {
            get { return false; }
            set 
            {
            }
        }

        protected FrameStreamWriter FrameWriter
        {
            get { return this.frameWriter; }
        } 

        #endregion

        protected abstract void Add(T item);

        // Both channel kinds override this form too (with a timeout or index that they do not use); it stood nowhere.
        protected abstract void Add(T item, int timeout);

        private static void SafeSignalWaitHandle(ManualResetEvent wait)
        {
            // if the handle has been disposed (or is going to be) 
            // don't attempt an assignment. Ideally, the person signaling
            // is supposed to have been done with the handle before disposal
            // but in shutdown scenario it is hard to guarantee that. 
            if (wait != null && wait.SafeWaitHandle != null && !wait.SafeWaitHandle.IsClosed)
            {
                wait.Set();
            }
        }

        private void OnReadAsyncCompleted(object sender, PipeEventArgs<T> e)
        {
            try
            {
                if (this.FrameWriter != null)
                foreach (var element in e.Elements)
                {
                    try
                    {
                        this.Add(element);
                    }
                    catch (Exception ex)
                    {
                        Tracer.Write(NorriraTraceCategory.Data, TraceEventType.Warning, "Storage exception: {0}", ex.ToString());
                    }
                }
            }
            finally
            {
                if (e.ReadResult == PipeReadResult.IsDone)
                {
                    Tracer.Write(NorriraTraceCategory.Data, TraceEventType.Verbose, "Finished ...");
                    SafeSignalWaitHandle(doneReceive);
                }
            }
        }

        private void Persist()
        {
            if (this.InformationStream == null)
            {
                return;
            }

            this.InformationStream.Seek(0, SeekOrigin.Begin);
            DataContractSurrogateSerializer.Serialize(this, this.InformationStream, dataContractSurrogate);

            if (this.InformationStream.Length > this.InformationStream.Position)
            {
                this.InformationStream.SetLength(this.InformationStream.Position);
            }

            this.InformationStream.Flush();
        }
    }
}
