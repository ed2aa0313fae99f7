/*
 * Serializes and restores service-provider and channel information, then reads a channel's log
 * stream as frames and messages. Each surrogate copies an object's properties (and, for channels,
 * its categories) into data-contract lists, and turns them back into a live object through
 * services resolved from its Unity container. A channel is loaded from a route store part, gets
 * its store, time zone and relationship identities, and only after SetLogStream has built its
 * frame reader can Elements or RawElements be enumerated. Both enumerations pull from that single
 * reader.
 */
using System;
using System.IO;
using System.Runtime.Serialization;
using System.Collections.Generic;

using Microsoft.Practices.Unity;
using NORRIRA.IdentityRepository;
using NORRIRA.Core.Serialization;
using NORRIRA.Route.Storage;
using System.Linq;
using NORRIRA.DataModel;
using NORRIRA.Route.Storage.Parts;
using NORRIRA.Core.IO;
using NORRIRA.Domain.Components;
using NORRIRA.Domain.Decoder;
using NORRIRA.Domain.Route;

namespace NORRIRA.Route
{
    /// <summary>
    /// Data-contract form of a BaseServiceProviderInformation that carries only its properties,
    /// wrapped as PropertySurrogate items.
    /// </summary>
    [DataContract(Name = "ServiceProviderInformation", Namespace = "http://schemas.example/NORRIRA/datacollection/serialization")]
    public class BaseServiceProviderInformationSurrogate : IDeserializedContainerObject, IExtensibleDataObject
    {
        #region Constructors

        internal BaseServiceProviderInformationSurrogate(BaseServiceProviderInformation serviceProviderInformation)
        {
            properties = new List<PropertySurrogate>();
            foreach (Property item in serviceProviderInformation.Properties)
            {
                properties.Add(new PropertySurrogate(item));
            }
        }

        #endregion

        #region Properties

        public object RealObject { get { return ServiceProviderInformation; } }

        public IUnityContainer Container { get; set; }

        public ExtensionDataObject ExtensionData { get; set; }

        /// <summary>
        /// Each read builds a new ServiceProviderInformation, so Container must be assigned before
        /// RealObject is used; it supplies the label manager and data contract surrogate.
        /// </summary>
        internal ServiceProviderInformation ServiceProviderInformation
        {
            get
            {
                return new ServiceProviderInformation(Container.Resolve<IPostProcessingLabelManager>(), Container.Resolve<IDataContractSurrogate>(), Container, properties);
            }
        }

        #endregion

        #region Fields

        [DataMember(Name = "Properties", Order = 0)]
        List<PropertySurrogate> properties;

        #endregion
    }

    /// <summary>
    /// A channel whose log is read as frames and identified as messages by the identifiers the
    /// message identification manager returns for its producer identities.
    /// </summary>
    [Serializable()]
    public class ServiceProviderChannelInformation : BaseServiceProviderChannelInformation, IServiceProviderChannelInformation
    {
        #region Constructors

        /// <summary>
        /// The list is sized from the argument count before the ProducerIdentities setter fills it;
        /// with no identities the setter throws when it reads the first element.
        /// </summary>
        public ServiceProviderChannelInformation(IMessageIdentificationManager messageIdentificationManager, ChannelCategory channelCategory, params ProducerIdentity[] producerIdentities)
            : base(channelCategory)
        {
            this.producerIdentities = new List<ProducerIdentity>(producerIdentities.Count());
            this.messageIdentificationManager = messageIdentificationManager;
            ProducerIdentities = producerIdentities;
        }

        // Written: the channel as its surrogate read it, with the producer identity its writer stored.
        internal ServiceProviderChannelInformation(IEnumerable<PropertySurrogate> properties, IEnumerable<CategorySurrogate> categories, IMessageIdentificationManager messageIdentificationManager)
        {
            this.producerIdentities = new List<ProducerIdentity>();
            this.messageIdentificationManager = messageIdentificationManager;
            foreach (PropertySurrogate property in properties)
            {
                AddProperty(property.RealObject);
            }
            foreach (CategorySurrogate category in categories)
            {
                AddCategory((Enum)category.RealObject);
            }
            // Only a stored value that is actually a ProducerIdentity is kept; otherwise the
            // channel starts with an empty identity list.
            object producerIdentity = this["ProducerIdentity"];
            if (producerIdentity is ProducerIdentity)
            {
                this.producerIdentities.Add((ProducerIdentity)producerIdentity);
            }
        }

        /// <summary>
        /// Returns null when the store has no part for this provider and channel pair, or when
        /// deserialization yields null; otherwise the caller's identities, time zone and store are
        /// set on the result after it is read.
        /// </summary>
        internal static ServiceProviderChannelInformation Create(IRouteStore store, TimeZoneInfo timeZoneInfo, String serviceProviderIdentity, String channelIdentity, IDataContractSurrogate dataContractSurrogate)
        {
            ServiceProviderChannelInformation result = null;
            Stream stream = store.GetStream(PartDescriptors.SpecificServiceProviderChannelPartDescriptor(serviceProviderIdentity, channelIdentity));
            if (stream != null)
            {
                result = Create(stream, dataContractSurrogate);
                if (result != null)
                {
                    result.ChannelRelationshipIdentity = channelIdentity;
                    result.ServiceProviderRelationshipIdentity = serviceProviderIdentity;
                    result.TimeZoneInfo = timeZoneInfo;
                    result.Store = store;
                }
            }
            return result;
        }

        /// <summary>
        /// Deserialization goes through the given surrogate, which presumably maps the data
        /// contract back through BaseServiceProviderChannelInformationSurrogate.
        /// </summary>
        internal static ServiceProviderChannelInformation Create(Stream stream, IDataContractSurrogate dataContractSurrogate)
        {
            return DataContractSurrogateSerializer.Deserialize<ServiceProviderChannelInformation>(stream, dataContractSurrogate);
        }

        #endregion
        #region IServiceProviderChannelInformation Members

        /// <summary>
        /// Lazy: no identifier lookup or frame read happens until the first MoveNext, and frames
        /// come from the same reader as RawElements, so a second enumeration continues where the
        /// first stopped.
        /// </summary>
        public IEnumerable<IIdentifiable> Elements
        {
            get
            {
                IList<IMessageIdentifier> messageIdentifiers = messageIdentificationManager.GetIdentifiers(ProducerIdentities);
                Frame frame = frameReader.ReadNextFrame();
                while (frame != null)
                {
                    frame.ProviderInstanceIdentity = ProviderInstanceIdentity;
                    Message message = null;
                    // Identifiers are tried in list order and the first one giving a message whose
                    // identity is not NotPresent wins; a SerializationException or
                    // ArgumentException just moves on to the next identifier.
                    foreach (IMessageIdentifier messageIdentifier in messageIdentifiers)
                    {
                        try
                        {
                            message = messageIdentifier.IdentifyMessage(frame);
                            if ((message != null) && (message.Identity != MessageIdentity.NotPresent))
                            {
                                break;
                            }
                        }
                        catch (SerializationException)
                        {
                        }
                        catch (ArgumentException)
                        {
                        }
                    }

                    // When nothing matched, the yielded value is whatever the last non-throwing
                    // identifier returned, which may be null or a NotPresent message, so callers
                    // get one item per frame.
                    yield return message;
                    frame = frameReader.ReadNextFrame();
                }
            }
        }

        public IEnumerable<ProducerIdentity> ProducerIdentities
        {
            get { return this.producerIdentities; }
            // Replaces the whole list, then records its first entry as a property; an empty
            // sequence throws an ArgumentOutOfRangeException at that indexer.
            internal set
            {
                if (this.producerIdentities.Count > 0)
                {
                    this.producerIdentities.Clear();
                }
                foreach (ProducerIdentity item in value )
                {
                    this.producerIdentities.Add(item);
                }
                SetProperty(TextXor.XorWithKey("11000085131182108017510032812085109687511583851188610148971171051011158451120111148116", 16698), producerIdentities[0]);
            }
        }

        public Int32 ElementCount { get { return InternalElementCount; } }


        #endregion

        #region Properties

        /// <summary>
        /// Same frame loop as Elements without identification; each frame gets this channel's
        /// ProviderInstanceIdentity before being yielded.
        /// </summary>
        internal IEnumerable<Frame> RawElements
        {
            get
            {
                Frame frame = frameReader.ReadNextFrame();
                while (frame != null)
                {
                    frame.ProviderInstanceIdentity = ProviderInstanceIdentity;
                    yield return frame;
                    frame = frameReader.ReadNextFrame();
                }
            }
        }

        #endregion

        #region Methods

        /// <summary>
        /// The reader is disposed and cleared only once and only on explicit disposal; base
        /// disposal runs in every case.
        /// </summary>
        protected override void Dispose(Boolean disposing)
        {
            if (!Disposed)
            {
                if (disposing)
                {
                    if (frameReader != null)
                    {
                        frameReader.Dispose();
                        frameReader = null;
                    }
                }
            }
            base.Dispose(disposing);
        }

        protected override void SetLogStream(Stream stream, TimeZoneInfo timeZone, String fileName)
        {
            base.SetLogStream(stream, timeZone, fileName);

            // With no producer identities the reader is created with a null identity.
            ProducerIdentity producerIdentity = ProducerIdentities.Select(id => id).FirstOrDefault();

            // Any earlier reader is replaced without being disposed here, and the new one reads
            // the same stream passed to the base class.
            frameReader = new FrameStreamReader(stream, producerIdentity, timeZone, fileName);
        }

        #endregion

        #region Fields

        /// <summary>
        /// Excluded from binary serialization, so a deserialized channel has no reader until
        /// SetLogStream runs.
        /// </summary>
        [NonSerialized]
        private FrameStreamReader frameReader;
        private readonly IMessageIdentificationManager messageIdentificationManager;

        private readonly List<ProducerIdentity> producerIdentities;

        #endregion
    }

    /// <summary>
    /// Data-contract form of a channel, keeping its properties and categories in that member order
    /// so the internal constructor can rebuild both.
    /// </summary>
    [DataContract(Name = "ServiceProviderChannelInformation", Namespace = "http://schemas.example/NORRIRA/datacollection/serialization")]
    public class BaseServiceProviderChannelInformationSurrogate : IDeserializedContainerObject, IExtensibleDataObject
    {
        #region Constructors

        internal BaseServiceProviderChannelInformationSurrogate(BaseServiceProviderChannelInformation channelInformation)
        {
            properties = new List<PropertySurrogate>();
            categories = new List<CategorySurrogate>();
            foreach (Property item in channelInformation.Properties)
            {
                properties.Add(new PropertySurrogate(item));
            }
            // Categories are enums and are wrapped one by one so they can be restored by casting
            // RealObject back to Enum.
            foreach (Enum item in channelInformation.Categories)
            {
                categories.Add(new CategorySurrogate(item));
            }
        }

        #endregion
                        
        #region Properties

        public object RealObject { get { return ServiceProviderChannelInformation; } }
        
        public IUnityContainer Container { get; set; }

        public ExtensionDataObject ExtensionData { get; set; }

        /// <summary>
        /// Builds a new channel on each read with the message identification manager from
        /// Container, which must therefore be set first; store, time zone and log stream are not
        /// restored here.
        /// </summary>
        internal ServiceProviderChannelInformation ServiceProviderChannelInformation
        {
            get
            {
                return new ServiceProviderChannelInformation(properties, categories, Container.Resolve<IMessageIdentificationManager>());
            }
        }

        #endregion

        #region Fields
        
        [DataMember(Name = "Properties", Order = 0)]
        List<PropertySurrogate> properties;
        
        [DataMember(Name = "Categories", Order = 1)]
        List<CategorySurrogate> categories;

        #endregion
    }
}
