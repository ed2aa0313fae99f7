/*
 * Holds a route content's descriptive data (identity, subject, description, tags, probe
 * descriptor, time, creator, status and the identities it can be extracted from) and reads it back
 * from a route store's content part through a surrogate-aware data contract deserializer. The
 * private constructor sets most fields to empty defaults, and both protected constructors chain to
 * it, one then replacing the identity. The setters for Identity, ProbeDescriptor, Time and
 * PreferredPositionProvider reject empty or null values. Setting a preferred provider also
 * forwards it to the position provider for this content's identity when a position manager can be
 * resolved from the container.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.Serialization;
using Microsoft.Practices.Unity;
using NORRIRA.Core.Container;
using NORRIRA.Core.Serialization;
using NORRIRA.Domain.Components;
using NORRIRA.Domain.Route;
using NORRIRA.IdentityRepository;
using NORRIRA.Route.Storage;

namespace NORRIRA.Route
{
    /// <summary>
    /// Defines a content.
    /// </summary>
    [Serializable]
    [Surrogate(typeof(ContentSurrogated))]
    public class Content : NORRIRA.Core.IDisposableImpl, IContent
    {
        #region Members
        /// <summary>
        /// Starts as Identity.Empty, and only the Identity setter refuses Empty, so a content built
        /// by the one-argument constructor keeps Empty until Identity is assigned.
        /// </summary>
        private Identity identity;
        /// <summary>
        /// Backing list shared by ExtractionIdentities, which wraps it read-only, and
        /// InternalExtractionIdentities, which exposes it directly.
        /// </summary>
        private IList<Identity> extractionIdentities;
        private String subject;
        private String description;
        private String tags;
        /// <summary>
        /// No constructor sets this field, so ProbeDescriptor returns null until it is assigned,
        /// even though its setter refuses null.
        /// </summary>
        private IProbeDescriptor probeDescriptor;
        /// <summary>
        /// Used only to resolve IPositionManager when a preferred position provider is set.
        /// </summary>
        private readonly IUnityContainer container;
        private Time time;
        [NonSerialized]
        private ProviderCompoundIdentity preferredProvider;
        #endregion

        #region Constructor
        /// <summary>
        /// Creates a new instance.
        /// </summary>
        internal static Content Create(IRouteStore store, IDataContractSurrogate dataContractSurrogate)
        {
            Content content = null;
            // When the store has no content part, this returns null rather than throwing.
            var contentStream = store.GetStream(PartDescriptors.ContentPartDescriptor);
            if (contentStream != null)
            {
                // The stream is disposed as soon as deserialization ends, whether it succeeds or
                // throws.
                using (contentStream)
                {
                    content = Content.Create(contentStream, dataContractSurrogate);
                }
            }

            return content;
        }

        internal static Content Create(Stream stream, IDataContractSurrogate dataContractSurrogate)
        {
            // The surrogate passed in takes part in reading the content, and the class itself
            // names ContentSurrogated as its surrogate type.
            return DataContractSurrogateSerializer.Deserialize<Content>(stream, dataContractSurrogate);
        }

        internal virtual void Close()
        {

        }

        // Written: the constructors that Route, ContentSurrogated, RouteConverter and ModifiableContent call; a new
        // content starts with an empty creator (User's own default), which the surrogates replace when reading.
        protected internal Content(IUnityContainer container)
            : this(container, new User())
        {
        }

        /// <summary>
        /// The chained constructor first sets identity to Identity.Empty, and this body then
        /// overwrites the field directly, so the Identity setter's Empty check is not applied here.
        /// </summary>
        protected internal Content(IUnityContainer container, Identity identity)
            : this(container, new User())
        {
            this.identity = identity;
        }

        private Content(IUnityContainer container, User user)
        {
            identity = Identity.Empty;
            extractionIdentities = new List<Identity>();
            subject = String.Empty;
            description = String.Empty;
            tags = String.Empty;
            time = new Time();
            preferredProvider = ProviderCompoundIdentity.Empty;
            this.container = container;
            Creator = user;
        }
        #endregion

        #region NORRIRA.Domain.Route.IContent Members
        /// <summary>
        /// Get or set the description.
        /// </summary>
        public String Description
        {
            get
            {
                return description;
            }
            set
            {
                description = value;
            }
        }

        /// <summary>
        /// Gets a collection of identities from which the contect can be extracted.
        /// </summary>
        public ICollection<Identity> ExtractionIdentities
        {
            get
            {
                // Each call wraps the live list in a new read-only view, so later changes made
                // through InternalExtractionIdentities show up in views already handed out, while
                // writes through a view throw NotSupportedException.
                return new System.Collections.ObjectModel.ReadOnlyCollection<Identity>(extractionIdentities);
            }
        }

        ///<summary>
        /// Gets or sets the content identity. 
        /// </summary>
        public Identity Identity
        {
            get
            {
                return identity;
            }
            set
            {
                // Rejecting Empty stops a content from being set back to the default value the
                // constructors start from.
                if (value == Identity.Empty)
                    throw new ArgumentException(ExceptionStrings.ContentIdentityEmpty);
                identity = value;
            }
        }

        /// <summary>
        /// Get or set the subject.
        /// </summary>
        public String Subject
        {
            get
            {
                return subject;
            }
            set
            {
                subject = value;
            }
        }

        /// <summary>
        /// Get or set the tags.
        /// </summary>
        public String Tags
        {
            get
            {
                return tags;
            }
            set
            {
                tags = value;
            }
        }
        /// <summary>
        /// Gets or sets the probe descriptor.
        /// </summary>
        public IProbeDescriptor ProbeDescriptor
        {
            get
            {
                return probeDescriptor;
            }
            set
            {
                if (value == null)
                    throw new ArgumentNullException(ExceptionStrings.ArgumentNull);
                probeDescriptor = value;
            }
        }
        /// <summary>
        /// Gets or sets the time information.
        /// </summary>
        public Time Time
        {
            get
            {
                return time;
            }
            set
            {
                if (value == null)
                    throw new ArgumentNullException(ExceptionStrings.ArgumentNull);
                time = value;
            }
        }

        /// <summary>
        /// Gets or sets the creator.
        /// </summary>
        public User Creator
        {
            get;
            set;
        }
        /// <summary>
        /// Gets or sets the status.
        /// </summary>
        public RouteStatus Status
        {
            get;
            set;
        }

        #endregion

        #region NORRIRA.Route.Content Members

        /// <summary>
        /// Gets or sets the extraction identity.
        /// </summary>
        internal IList<Identity> InternalExtractionIdentities
        {
            get
            {
                return this.extractionIdentities;
            }
            set
            {
                // Replaces the backing list itself, so views taken earlier from
                // ExtractionIdentities keep wrapping the old list.
                this.extractionIdentities = value;
            }
        }

        internal ProviderCompoundIdentity PreferredPositionProvider
        {
            get
            {
                return preferredProvider;
            }
            set
            {
                if (value == null)
                    throw new ArgumentNullException(ExceptionStrings.ArgumentNull);
                // The value is stored before any lookup, so it is kept even when the route
                // identity is empty or no position manager is resolved.
                preferredProvider = value;

                // Only a value that carries a route identity is forwarded to the position
                // provider; a value whose route identity is empty is just stored.
                if (value.RouteIdentity != Identity.Empty)
                {
                    var positionManager = container.ResolveSafe<IPositionManager>();
                    // When no position manager is resolved, the setter ends quietly after storing
                    // the value.
                    if (positionManager == null)
                        return;
                    // The position provider is looked up by this content's own Identity, not by
                    // the route identity inside the value.
                    var provider = positionManager.GetPositionProvider(Identity);
                    provider.PreferredProvider = value;
                }
            }
        }
        #endregion

        protected override void OnDispose(bool disposing)
        {
            
        }
    }
}
