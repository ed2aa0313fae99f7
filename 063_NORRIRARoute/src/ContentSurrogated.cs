/*
 * Converts a Content to and from a data contract. The constructor copies a live Content into
 * surrogate fields, which the serializer writes in the listed Order, and after deserialization the
 * Content property rebuilds a new Content from those fields. The rebuild goes through the virtual
 * CreateContent with the current Container; the container is not serialized, so it has to be
 * assigned before RealObject is read. Absent optional fields become empty strings, a new Time or
 * User, status 0 or an empty provider identity.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using NORRIRA.Core.Serialization;
using NORRIRA.Domain.Components;
using NORRIRA.Domain.Route;
using NORRIRA.IdentityRepository;
using Microsoft.Practices.Unity;

namespace NORRIRA.Route
{
    [DataContract(Namespace = "http://schemas.example/NORRIRA/datacollection/serialization", Name = "Content")]
    internal class ContentSurrogated : IDeserializedContainerObject, IExtensibleDataObject
    {
        public object RealObject
        {
            // Each read builds a fresh Content and nothing is cached, so two reads give two
            // distinct objects.
            get { return Content; }
        }

        internal Content Content
        {
            get
            {
                var content = CreateContent(Container);

                // Identity is cast without a null check, so a payload is expected to carry the
                // Identity element.
                content.Identity = (Identity)this.identity.RealObject;

                // The list is null when the element was absent, which happens whenever the source
                // content had no extraction identities.
                if (extractionIdentities != null)
                {
                    foreach (IdentitySurrogate extractionIdentity in extractionIdentities)
                    {
                        content.InternalExtractionIdentities.Add((Identity)extractionIdentity.RealObject);
                    }
                }

                content.Subject = subject ?? string.Empty;
                content.Tags = tags ?? string.Empty;
                content.Description = description ?? string.Empty;
                content.ProbeDescriptor = probeDescriptor;

                content.Time = (this.time != null) ? (Time)this.time.RealObject : new Time();
                content.Creator = (creator != null) ? (User)creator.RealObject : new User();
                content.Status = (status != null) ? (RouteStatus)status.RealObject : 0;

                // Only the provider half is stored, and the compound identity is rebuilt with this
                // content's own identity, so Identity must be assigned first, as it is above.
                content.PreferredPositionProvider = (preferredProvider != null) ?
                        new ProviderCompoundIdentity(content.Identity, (Identity)preferredProvider.RealObject)
                        : ProviderCompoundIdentity.Empty;

                return content;
            }
        }
    
        public IUnityContainer Container
        {
            get { return container; }
            set { container = value; }
        }

        public ExtensionDataObject ExtensionData
        {
            get { return extensionData; }
            set { extensionData = value; }
        }
    
        [DataMember(Name = "Identity", Order = 0)]
        private IdentitySurrogate identity;

        /// <summary>
        /// With EmitDefaultValue false, a null list is left out of the XML rather than written as
        /// an empty element.
        /// </summary>
        [DataMember(Name = "ExtractionIdentities", IsRequired = false, Order = 1, EmitDefaultValue = false)]
        private List<IdentitySurrogate> extractionIdentities;

        [DataMember(Name = "AssociatedIdentities", IsRequired = false, Order = 2, EmitDefaultValue = false)]
        private List<IdentitySurrogate> associatedIdentities;

        [DataMember(Name = "Subject", Order = 3)]
        private string subject;

        [DataMember(Name = "Description", Order = 4)]
        private string description;

        [DataMember(Name = "Tags", Order = 5)]
        private string tags;

        [DataMember(Name = "Probe", Order = 6)]
        private IProbeDescriptor probeDescriptor;

        [DataMember(Name = "Time", Order = 7)]
        private TimeSurrogate time;

        [DataMember(Name = "PreferredProvider", IsRequired = false, Order = 8, EmitDefaultValue = false)]
        private IdentitySurrogate preferredProvider;

        [DataMember(Name = "Creator", Order = 9)]
        private UserSurrogate creator;

        [DataMember(Name = "Status", Order = 10)]
        private RouteStatusSurrogate status;

        internal ContentSurrogated(Content content)
        {
            identity = new IdentitySurrogate(Identity.Empty);
            associatedIdentities = new List<IdentitySurrogate>();
            subject = string.Empty;
            description = string.Empty;
            tags = string.Empty;
            time = new TimeSurrogate(new Time());
            creator = new UserSurrogate(new User());
            status = new RouteStatusSurrogate(0);

            identity = new IdentitySurrogate(content.Identity);
            
            // The list is created only when there is at least one entry, so an empty set
            // round-trips as null.
            if (content.ExtractionIdentities.Count > 0)
            {
                extractionIdentities = new List<IdentitySurrogate>();

                foreach (Identity extractionIdentity in content.InternalExtractionIdentities)
                {
                    extractionIdentities.Add(new IdentitySurrogate(extractionIdentity));
                }
            }

            probeDescriptor = content.ProbeDescriptor;
            subject = content.Subject;
            tags = content.Tags;
            description = content.Description;
            time = new TimeSurrogate(content.Time);
            creator = new UserSurrogate(content.Creator);
            status = new RouteStatusSurrogate(content.Status);

            preferredProvider = new IdentitySurrogate(content.PreferredPositionProvider.ProviderInstanceIdentity);
        }
    
        /// <summary>
        /// Subclasses override this to produce a derived Content type while reusing the same field
        /// mapping.
        /// </summary>
        protected virtual Content CreateContent(IUnityContainer container )
        {
            return new Content(container);
        }

        /// <summary>
        /// Not a data member, so it is never written; it is supplied through Container after
        /// deserialization.
        /// </summary>
        private IUnityContainer container;

        /// <summary>
        /// Holds elements that matched no data member, so they are written back out on
        /// reserialization.
        /// </summary>
        private ExtensionDataObject extensionData;
    }
}
