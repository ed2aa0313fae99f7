/*
 * Shared base for map-set part descriptors: it keeps a map group identity and a map identity, and
 * fixes the map set document as the parent URI against which they are resolved. By default Resolve
 * looks the map identity up directly under that document; the image and tab file subclasses
 * override it to go through the group first.
 */
using System;

namespace NORRIRA.Route.Storage.Parts
{
    public class BaseMapPartDescriptor : PartDescriptor
    {
        /// <summary>
        /// Prefix goes before a numeric map id and GroupPrefix before a numeric group id, so map 5
        /// in group 2 gives "m5" and "mapgroup2".
        /// </summary>
        protected const string Prefix = "m";
        protected const string GroupPrefix = "mapgroup";

        private string mapGroupIdentity;

        protected BaseMapPartDescriptor(string contentType, Uri partName, string relationshipType, string mapGroupIdentity, string mapIdentity)
            : base(contentType, partName, relationshipType)
        {
            this.baseMapUri = Storage.PartName.MapSet.MapSetDocument;
            this.mapGroupIdentity = mapGroupIdentity;
            this.mapIdentity = mapIdentity;
        }

        internal override void Resolve(RouteStore store)
        {
            Source = store.GetPartUri(BaseMapUri, mapIdentity);
        }

        protected string MapIdentity
        {
            get { return mapIdentity; }
        }

        protected string MapGroupIdentity
        {
            get { return mapGroupIdentity; }
            set { mapGroupIdentity = value; }
        }

        protected Uri BaseMapUri
        {
            get { return baseMapUri; }
        }

        private readonly string mapIdentity;
        private readonly Uri baseMapUri;
    }
}
