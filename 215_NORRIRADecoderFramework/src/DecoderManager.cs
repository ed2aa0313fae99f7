namespace NORRIRA.Decoder.Framework
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using NORRIRA.Core.Container;
    using NORRIRA.Core.Trace;

    using NORRIRA.IdentityRepository;

    /// <summary>
    /// The base class for all DecoderManagers.
    /// </summary>
    /// <typeparam name="TDecoder"> Type of decoder to manager.</typeparam>
    public abstract class DecoderManager<TDecoder> : BaseResolver where TDecoder : Decoder
    {
        /// <summary>
        /// References to decoders.
        /// </summary>
        private readonly MultipleValueMap<ProducerIdentity, TDecoder> decoders;

        /// <summary>
        /// Instances to decoders.
        /// </summary>
        private readonly List<TDecoder> decoderInstances;

        /// <summary>
        /// Used to synchronize threads.
        /// </summary>
        private readonly object syncRoot;

        /// <summary>
        /// Initializes a new instance of the <see cref="DecoderManager{TDecoder}"/> class, resolving its decoders from the container.
        /// </summary>
        /// <param name="container">The container that holds the decoders.</param>
        protected DecoderManager(Microsoft.Practices.Unity.IUnityContainer container)
            : base(container)
        {
            this.decoders = new MultipleValueMap<ProducerIdentity, TDecoder>();
            this.decoderInstances = new List<TDecoder>();
            this.syncRoot = new object();
        }

        /// <summary>
        /// Initializes the decoder manager. Will do nothing if the manager already is initialized.
        /// </summary>
        /// <returns>True if any decoders are resolved and the initailization is successful, otherwise false.</returns>
        public virtual bool Initialize()
        {
            if (this.IsInitiated)
            {
                return true;
            }

            return this.OnLoad();
        }

        /// <summary>
        /// Gets all the decoders that can decode the desired ProducerIdentity.
        /// </summary>
        /// <param name="type">The Type to decode.</param>
        /// <returns>Returns all decoder that can decode the desired ProducerType.</returns>
        public virtual ICollection<TDecoder> GetDecoder(ProducerIdentity type)
        {
            this.InitIfNotInitiated();

            List<TDecoder> decs;
            if (!this.decoders.TryGetValue(type, out decs))
            {
                decs = new List<TDecoder>();
            }

            return decs;
        }

        /// <summary>
        /// Creates and returns a list of decoder instances of the requested type. No references will be stored for this instances.
        /// </summary>
        /// <param name="type">The type of ProducerIdenityt to create decoder for.</param>
        /// <returns>A collection containing decoder instances.</returns>
        public virtual ICollection<TDecoder> CreateDecoder(ProducerIdentity type)
        {
            lock (this.syncRoot)
            {
                var decs = this.ResolveAll<TDecoder>().Where(itf => itf.SupportedItems.Contains(type)).ToList();

                decs.ForEach(dec => { dec.Initialize(); });

                return decs;
            }
        }

        /// <summary>
        /// Determines if the DecoderManager has a <see cref="Decoder"/> that supports the desired <see cref="ProducerIdentity"/>.
        /// </summary>
        /// <param name="type"> Type of producer to look for <see cref="Decoder"/>.</param>
        /// <returns> True if the DecoderManager supports the ProducerIdentity, otherwise false.</returns>
        protected virtual bool CanDecode(ProducerIdentity type)
        {
            return this.Decoders.ContainsKey(type);
        }

        /// <summary>
        /// Performs post load actions.
        /// </summary>
        /// <returns> True if any decoders are resolved and the initailization is successful, otherwise false.</returns>
        protected virtual bool OnLoad()
        {
            this.decoders.Clear();
            this.decoderInstances.Clear();

            foreach (var dec in this.ResolveAll<TDecoder>())
            {
                if (dec.Initialize())
                {
                    foreach (var type in dec.SupportedItems)
                    {
                        this.decoders.Add(type, dec);
                    }

                    this.decoderInstances.Add(dec);
                }
                else
                {
                    Tracer.Write(TraceCategory.Decoding, TraceEventType.Warning, "Could not load UBasic Decoder {0}; the decoder returned false when initalizing.", dec.GetType().FullName);
                }
            }

            Tracer.Write(TraceCategory.Decoding, TraceEventType.Verbose, "Loaded {0} Decoders", this.decoders.Count);
            return this.decoders.Count > 0;
        }

        /// <summary>
        /// Gets a value indicating whether return true if this manager has been initialized.
        /// </summary>
        protected bool IsInitiated
        {
            get
            {
                return this.decoderInstances.Count > 0;
            }
        }

        /// <summary>
        /// Gets the Decoders mulit-map. This Mulit-map contains all <see cref="Decoder"/> objects handled by this DecoderManager.
        /// </summary>
        protected MultipleValueMap<ProducerIdentity, TDecoder> Decoders
        {
            get
            {
                return this.decoders;
            }
        }

        /// <summary>
        /// Gets all created <see cref="Decoder"/> instances known to the manager.
        /// </summary>
        protected ICollection<TDecoder> DecoderInstances
        {
            get
            {
                return this.decoderInstances;
            }
        }

        /// <summary>
        /// Initializes the DecoderManager if it has not otherwise been initialized.
        /// </summary>
        private void InitIfNotInitiated()
        {
            if (!this.IsInitiated)
            {
                lock (this.syncRoot)
                {
                    if (!this.IsInitiated)
                    {
                        this.Initialize();
                    }
                }
            }
        }
    }
}
