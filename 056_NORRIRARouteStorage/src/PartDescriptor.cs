using System;
using System.Globalization;
using System.IO;

namespace NORRIRA.Route.Storage.Parts
{
    /// <summary>
    /// Describes one kind of part in a route package: its content type, its name relative to
    /// the part it hangs from (<see cref="Source"/>), and the relationship that links the two.
    /// </summary>
    public abstract class PartDescriptor
    {
        protected PartDescriptor(string contentType, Uri partName, string relationshipType)
            : this(contentType, partName, relationshipType, string.Empty)
        {
        }

        protected PartDescriptor(string contentType, Uri partName, string relationshipType, string relationshipId)
        {
            ContentType = contentType;
            PartName = partName;
            RelationshipType = relationshipType;
            RelationshipId = relationshipId ?? string.Empty;
        }

        public string ContentType { get; internal set; }

        /// <summary>
        /// The part's name, relative to <see cref="Source"/>.
        /// </summary>
        public Uri PartName { get; protected set; }

        public string RelationshipType { get; private set; }

        public string RelationshipId { get; protected set; }

        /// <summary>
        /// The part that holds the relationship to the described part; set by <see cref="Resolve"/>.
        /// </summary>
        public Uri Source { get; protected internal set; }

        /// <summary>
        /// Finds <see cref="Source"/> in the store. Parts hang from the route document unless
        /// a descriptor says otherwise.
        /// </summary>
        internal virtual void Resolve(RouteStore store)
        {
            Source = store.RootPart.Uri;
        }

        internal static Uri Name(string format, params object[] args)
        {
            return new Uri(string.Format(CultureInfo.InvariantCulture, format, args), UriKind.Relative);
        }

        internal static string FileName(Uri file)
        {
            if (file == null)
            {
                return string.Empty;
            }

            return Uri.EscapeDataString(Path.GetFileName(file.IsAbsoluteUri ? file.LocalPath : file.OriginalString));
        }
    }

    public class ContentPartDescriptor : PartDescriptor
    {
        public ContentPartDescriptor()
            : base(Storage.ContentType.NORRIRA.Content, Name("content.xml"), Storage.RelationshipType.Route.Content)
        {
        }
    }

    public class StatisticPartDescriptor : PartDescriptor
    {
        public StatisticPartDescriptor()
            : base(Storage.ContentType.NORRIRA.Statistic, Name("statistic.xml"), Storage.RelationshipType.Route.Statistic)
        {
        }
    }

    public class SystemInformationPartDescriptor : PartDescriptor
    {
        public SystemInformationPartDescriptor()
            : base(Storage.ContentType.NORRIRA.SystemInformation, Name("systeminformation.xml"), Storage.RelationshipType.Route.SystemInformation)
        {
        }
    }

    public class RouteAttachmentPartDescriptor : PartDescriptor
    {
        public RouteAttachmentPartDescriptor()
            : base(Storage.ContentType.NORRIRA.Attachment, null, Storage.RelationshipType.Route.Attachment)
        {
        }

        public RouteAttachmentPartDescriptor(Uri attachment)
            : base(Storage.ContentType.NORRIRA.Attachment, Name("attachments/{0}", FileName(attachment)), Storage.RelationshipType.Route.Attachment)
        {
        }
    }

    public class MapSetPartDescriptor : PartDescriptor
    {
        public MapSetPartDescriptor()
            : base(Storage.ContentType.NORRIRA.MapSet, Storage.PartName.MapSet.MapSetDocument, Storage.RelationshipType.Route.MapSet)
        {
        }
    }

    public class WaypointRoutePartDescriptor : PartDescriptor
    {
        public WaypointRoutePartDescriptor(string contentType)
            : base(contentType, Name("waypoints/route.gpx"), Storage.RelationshipType.Route.WpRoute)
        {
        }
    }

    public class WaypointTrackPartDescriptor : PartDescriptor
    {
        public WaypointTrackPartDescriptor(string contentType)
            // The name under which 079's TrpInfo reads a route's track.
            : base(contentType, Name("trp/positions/wptrack.xml"), Storage.RelationshipType.Route.WpTrack)
        {
        }
    }

    public class ActionPartDescriptor : PartDescriptor
    {
        public ActionPartDescriptor()
            : base(Storage.ContentType.NORRIRA.Action, Name("action.xml"), Storage.RelationshipType.Route.Action)
        {
        }
    }

    public class EncryptionCertificatePartDescriptor : PartDescriptor
    {
        public EncryptionCertificatePartDescriptor(string serialNumber)
            : base(Storage.ContentType.NORRIRA.EncryptionCertificate, Name("certificates/{0}.cer", serialNumber), Storage.RelationshipType.Route.EncryptionCertificate)
        {
        }
    }

    /// <summary>
    /// A service provider part; its identity is the relationship id from the route document.
    /// </summary>
    public class ServiceProviderPartDescriptor : PartDescriptor
    {
        public ServiceProviderPartDescriptor()
            : base(Storage.ContentType.NORRIRA.ServiceProvider, null, Storage.RelationshipType.Route.ServiceProvider)
        {
        }

        public ServiceProviderPartDescriptor(string serviceProviderId)
            : base(Storage.ContentType.NORRIRA.ServiceProvider, Name("serviceproviders/{0}.xml", serviceProviderId), Storage.RelationshipType.Route.ServiceProvider, serviceProviderId)
        {
        }
    }

    public class ServiceProviderAttachmentPartDescriptor : BaseServiceProviderPartDescriptor
    {
        public ServiceProviderAttachmentPartDescriptor(string serviceProviderId, Uri attachment)
            : base(Storage.ContentType.NORRIRA.Attachment, Name("{0}/attachments/{1}", serviceProviderId, FileName(attachment)), Storage.RelationshipType.ServiceProvider.Attachment, serviceProviderId)
        {
        }
    }

    public class ServiceProviderEventPartDescriptor : BaseServiceProviderPartDescriptor
    {
        public ServiceProviderEventPartDescriptor()
            : this(string.Empty)
        {
        }

        public ServiceProviderEventPartDescriptor(string serviceProviderId)
            : base(Storage.ContentType.NORRIRA.Event, Name("{0}/events.xml", serviceProviderId), Storage.RelationshipType.ServiceProvider.Event, serviceProviderId)
        {
        }
    }

    public class ServiceProviderServicePartDescriptor : BaseServiceProviderPartDescriptor
    {
        public ServiceProviderServicePartDescriptor()
            : this(string.Empty)
        {
        }

        public ServiceProviderServicePartDescriptor(string serviceProviderId)
            : base(Storage.ContentType.NORRIRA.Service, Name("{0}/services.xml", serviceProviderId), Storage.RelationshipType.ServiceProvider.Service, serviceProviderId)
        {
        }
    }

    /// <summary>
    /// A channel of a service provider; its identity is the relationship id from the service provider part.
    /// </summary>
    public class ServiceProviderChannelPartDescriptor : BaseServiceProviderPartDescriptor
    {
        public ServiceProviderChannelPartDescriptor(string serviceProviderId, string serviceProviderChannelId)
            : base(Storage.ContentType.NORRIRA.ServiceProviderChannel, Name("{0}/{1}.xml", serviceProviderId, serviceProviderChannelId), Storage.RelationshipType.ServiceProvider.ServiceProviderChannel, serviceProviderId)
        {
            RelationshipId = serviceProviderChannelId;
        }

        /// <summary>
        /// What the relationship identities of service provider channels begin with (063's channels are named
        /// "SPCI." and their number).
        /// </summary>
        public string Infix
        {
            get { return "SPCI."; }
        }
    }

    /// <summary>
    /// The content description of one map in a map group.
    /// </summary>
    public class MapContentPartDescriptor : BaseMapPartDescriptor
    {
        public MapContentPartDescriptor(int mapGroupId, int mapContentId)
            : this(GroupPrefix + mapGroupId.ToString(CultureInfo.InvariantCulture), Prefix + mapContentId.ToString(CultureInfo.InvariantCulture))
        {
        }

        public MapContentPartDescriptor(string mapGroupId)
            : this(mapGroupId, string.Empty)
        {
        }

        public MapContentPartDescriptor(string mapGroupId, string mapContentId)
            : base(Storage.ContentType.NORRIRA.MapContent, Name("{0}/{1}.xml", mapGroupId, mapContentId), Storage.RelationshipType.MapSet.MapContent, mapGroupId, mapContentId)
        {
            RelationshipId = mapContentId;
        }

        internal override void Resolve(RouteStore store)
        {
            Source = store.GetPartUri(BaseMapUri, MapGroupIdentity);
        }
    }
}
