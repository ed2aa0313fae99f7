/*
 * Gathers the route store's part descriptors in one place: a set of shared, generic descriptors
 * built once, and factory methods that build a new descriptor for a given map, service provider,
 * channel or attachment. A caller takes a descriptor from here and passes it to a RouteStore,
 * where the descriptor's Resolve step fills in its Source from the store's layout. The int
 * overloads of the map factories turn numeric ids into the prefixed identities the map descriptors
 * use, while the string overloads pass identities through as given.
 */
using System;
using NORRIRA.Route.Storage.Parts;

namespace NORRIRA.Route.Storage
{
    public static class PartDescriptors
    {
        /// <summary>
        /// Runs once, before the first use of any member of the class, so every shared field below
        /// is set before it can be read. The generic route, track, channel log and tab file
        /// descriptors are built with empty strings in place of a content type or ids.
        /// </summary>
        static PartDescriptors ()
        {
            ContentPartDescriptor = new ContentPartDescriptor();
            StatisticPartDescriptor = new StatisticPartDescriptor();
            SystemInformationPartDescriptor = new SystemInformationPartDescriptor();
            RouteAttachmentPartDescriptor = new RouteAttachmentPartDescriptor();
            MapSetPartDescriptor = new MapSetPartDescriptor();
            GenericWaypointRoutePartDescriptor = new WaypointRoutePartDescriptor (string.Empty);
            GenericWaypointTrackPartDescriptor = new WaypointTrackPartDescriptor (string.Empty);
            ActionPartDescriptor = new ActionPartDescriptor();
            ServiceProviderPartDescriptor = new ServiceProviderPartDescriptor();
            ServiceProviderEventPartDescriptor = new ServiceProviderEventPartDescriptor();
            ServiceProviderServicePartDescriptor = new ServiceProviderServicePartDescriptor();
            ServiceProviderChannelLogPartDescriptor = new ServiceProviderChannelLogPartDescriptor(string.Empty, string.Empty);
            MapGroupPartDescriptor = new MapGroupPartDescriptor();
            TabFilePartDescriptor = new TabFilePartDescriptor(string.Empty, string.Empty);
        }

        /// <summary>
        /// Each field holds one instance shared by every caller. Resolve assigns Source on the
        /// descriptor it is called on, so a Source resolved through one of these fields is seen by
        /// every other user of that field; a Specific factory gives a caller its own instance.
        /// </summary>
        public static readonly PartDescriptor ContentPartDescriptor;
        public static readonly PartDescriptor StatisticPartDescriptor;
        public static readonly PartDescriptor SystemInformationPartDescriptor;
        public static readonly PartDescriptor RouteAttachmentPartDescriptor;
        public static readonly PartDescriptor MapSetPartDescriptor;
        public static readonly WaypointRoutePartDescriptor GenericWaypointRoutePartDescriptor;
        public static readonly WaypointTrackPartDescriptor GenericWaypointTrackPartDescriptor;
        public static readonly PartDescriptor ActionPartDescriptor;
        public static readonly PartDescriptor ServiceProviderPartDescriptor;
        public static readonly ServiceProviderEventPartDescriptor ServiceProviderEventPartDescriptor;
        public static readonly ServiceProviderServicePartDescriptor ServiceProviderServicePartDescriptor;
        public static readonly ServiceProviderChannelLogPartDescriptor ServiceProviderChannelLogPartDescriptor;
        public static readonly PartDescriptor MapGroupPartDescriptor;
        public static readonly PartDescriptor TabFilePartDescriptor;
        
        /// <summary>
        /// Every factory below returns a new instance on each call, so two calls with the same
        /// arguments give two separate descriptors.
        /// </summary>
        public static WaypointRoutePartDescriptor SpecificWaypointRoutePartDescriptor (string contentType)
        {
            return new WaypointRoutePartDescriptor (contentType);
        }

        public static WaypointTrackPartDescriptor SpecificWaypointTrackPartDescriptor (string contentType)
        {
            return new WaypointTrackPartDescriptor (contentType);
        }

        public static RouteAttachmentPartDescriptor SpecificRouteAttachmentPartDescriptor(Uri attachment)
        {
            return new RouteAttachmentPartDescriptor(attachment);
        }

        public static EncryptionCertificatePartDescriptor SpecificEncryptionCertificatePartDescriptor (string serialNumber)
        {
            return new EncryptionCertificatePartDescriptor(serialNumber);
        }

        public static ServiceProviderPartDescriptor SpecificServiceProviderPartDescriptor(string serviceProviderId)
        {
            return new ServiceProviderPartDescriptor(serviceProviderId);
        }

        public static ServiceProviderAttachmentPartDescriptor ServiceProviderAttachmentPartDescriptor(string serviceProviderId, Uri attachment)
        {
            return new ServiceProviderAttachmentPartDescriptor(serviceProviderId, attachment);
        }

        public static ServiceProviderEventPartDescriptor SpecificServiceProviderEventPartDescriptor(string serviceProviderId)
        {
            return new ServiceProviderEventPartDescriptor(serviceProviderId);
        }

        public static ServiceProviderServicePartDescriptor SpecificServiceProviderServicePartDescriptor(string serviceProviderId)
        {
            return new ServiceProviderServicePartDescriptor(serviceProviderId);
        }

        /// <summary>
        /// Passes no part name. Its Resolve looks up the provider's service part and takes the
        /// first relationship the store reports, so the result does not depend on a particular
        /// attachment.
        /// </summary>
        public static ServiceAttachmentPartDescriptor ServiceAttachmentPartDescriptor(string serviceProviderId)
        {
            return new ServiceAttachmentPartDescriptor(serviceProviderId);
        }

        public static ServiceAttachmentPartDescriptor SpecificServiceAttachmentPartDescriptor(string serviceProviderId, Uri attachment)
        {
            return new ServiceAttachmentPartDescriptor(serviceProviderId, attachment);
        }

        /// <summary>
        /// Passes an empty channel id, giving a descriptor for a provider's channel without naming
        /// one.
        /// </summary>
        public static ServiceProviderChannelPartDescriptor ServiceProviderChannelPartDescriptor(string serviceProviderId)
        {
            return new ServiceProviderChannelPartDescriptor(serviceProviderId, string.Empty);
        }

        public static ServiceProviderChannelPartDescriptor SpecificServiceProviderChannelPartDescriptor(string serviceProviderId, string serviceProviderChannelId)
        {
            return new ServiceProviderChannelPartDescriptor(serviceProviderId, serviceProviderChannelId);
        }

        public static ServiceProviderChannelLogPartDescriptor SpecificServiceProviderChannelLogPartDescriptor(string serviceProviderId, string serviceProviderChannelId)
        {
            return new ServiceProviderChannelLogPartDescriptor(serviceProviderId, serviceProviderChannelId);
        }

        public static ServiceProviderChannelTempLogPartDescriptor SpecificServiceProviderChannelTempLogPartDescriptor(string serviceProviderId, string serviceProviderChannelId)
        {
            return new ServiceProviderChannelTempLogPartDescriptor(serviceProviderId, serviceProviderChannelId);
        }

        /// <summary>
        /// Prefixes the number with "mapgroup" using invariant digits, so 7 becomes the identity
        /// "mapgroup7". The string overload below uses its argument as the identity unchanged.
        /// </summary>
        public static MapGroupPartDescriptor SpecificMapGroupPartDescriptor(int mapGroupId)
        {
            return new MapGroupPartDescriptor(mapGroupId);
        }

        public static MapGroupPartDescriptor SpecificMapGroupPartDescriptor(string mapGroupId)
        {
            return new MapGroupPartDescriptor(mapGroupId);
        }

        public static MapContentPartDescriptor SpecificMapContentPartDescriptor(int mapGroupId, int mapContentId)
        {
            return new MapContentPartDescriptor(mapGroupId, mapContentId);
        }

        public static MapContentPartDescriptor SpecificMapContentPartDescriptor(string mapGroupId)
        {
            return new MapContentPartDescriptor(mapGroupId);
        }

        public static MapContentPartDescriptor SpecificMapContentPartDescriptor(string mapGroupId, string mapContentId)
        {
            return new MapContentPartDescriptor(mapGroupId, mapContentId);
        }

        /// <summary>
        /// The numeric ids become the identities "mapgroup" plus the group id and "m" plus the map
        /// id. The part name places the file name of mapImage under the map identity, and mimeType
        /// becomes the content type.
        /// </summary>
        public static MapImagePartDescriptor SpecificMapImagePartDescriptor(int mapGroupId, int mapId, Uri mapImage, string mimeType)
        {
            return new MapImagePartDescriptor(mapGroupId, mapId, mapImage, mimeType);
        }

        /// <summary>
        /// Builds a descriptor with no content type and no part name, holding only the two
        /// identities, which Resolve uses to find the image under its group in the map set.
        /// </summary>
        public static MapImagePartDescriptor SpecificMapImagePartDescriptor(string mapGroupId, string mapId)
        {
            return new MapImagePartDescriptor(mapGroupId, mapId);
        }

        /// <summary>
        /// For group 2, map 5 and a tab file URI, the identities are "mapgroup2" and "m5", and the
        /// part name is built from "m5" and the URI's file name; the content type is always the
        /// MapInfo tab type.
        /// </summary>
        public static TabFilePartDescriptor SpecificTabFilePartDescriptor(int mapGroupId, int mapId, Uri tabFile)
        {
            return new TabFilePartDescriptor(mapGroupId, mapId, tabFile);
        }

        /// <summary>
        /// Takes the identities as given and sets no part name; Resolve still finds the part from
        /// the two identities.
        /// </summary>
        public static TabFilePartDescriptor SpecificTabFilePartDescriptor(string mapGroupId, string mapId)
        {
            return new TabFilePartDescriptor(mapGroupId, mapId);
        }
    }
}
