/*
 * Writes one map of a map group into a route store. Setting Store gives the map a process-wide
 * index and opens its content part stream. ImportImage and ImportTabfile copy files into parts
 * addressed by group index, map index and file name. Flush and Close serialize the map into the
 * content stream with the data contract surrogate, so state changes reach the store only through
 * them.
 */
using System;
using System.IO;
using System.Net.Mime;
using System.Runtime.Serialization;

using NORRIRA.Business.Positioning;
using NORRIRA.Core.Serialization;
using NORRIRA.Domain.Route.RealTime;
using NORRIRA.IdentityRepository;
using NORRIRA.Route.Maps;
using NORRIRA.Route.Storage;
using NORRIRA.Route.Storage.Parts;

namespace NORRIRA.Route.RealTime.Maps
{
    public sealed class Map : BaseMap, IMapWriter
    {
        private Stream stream;
        private readonly IDataContractSurrogate dataContractSurrogate;
        private readonly int groupIndex;
        private int index;
        /// <summary>
        /// Shared by every Map in the process, so indexes keep rising across groups and stores.
        /// </summary>
        private static int nextIndex;

        public void ImportImage(Uri path)
        {
            FileInfo fileInfo = new FileInfo(path.LocalPath);

            ContentType mimeType = null;

            // Only files that exist and load as one of the lookup's formats pass; anything else
            // gets InvalidOperationException. The part gets the media type, such as "image/png".
            if (ImageMimeTypeLookup.TryLookup(fileInfo, out mimeType))
            {
                using (Stream sourceStream = File.Open(path.LocalPath, FileMode.Open, FileAccess.Read))
                {
                    // Only the file name is kept, so two imports with the same name address the
                    // same part.
                    Uri uri = new Uri(fileInfo.Name, UriKind.Relative);
                    using (Stream destinationStream = Store.GetStream(
                        PartDescriptors.SpecificMapImagePartDescriptor(groupIndex, index, uri, mimeType.MediaType)))
                    {
                        sourceStream.CopyTo(destinationStream);
                    }
                }
            }
            else
            {
                throw new InvalidOperationException("Not a valid image path");
            }
        }

        public void ImportTabfile(Uri path)
        {
            // There is no format check: any existing file is copied byte for byte, and a missing
            // file makes File.Open throw.
            using (Stream sourceStream = File.Open(path.LocalPath, FileMode.Open))
            {
                FileInfo fileInfo = new FileInfo(path.LocalPath);
                Uri uri = new Uri(fileInfo.Name, UriKind.Relative);
                using (Stream destinationStream = Store.GetStream(
                   PartDescriptors.SpecificTabFilePartDescriptor(groupIndex, index, uri)))
                {
                    sourceStream.CopyTo(destinationStream);
                }
            }
        }

        public void SetAltitude(Altitude altitude)
        {
            InternalAltitude = altitude;
        }

        public void SetName(string name)
        {
            InternalName = name;
        }

        internal Map(IRouteStore store, IDataContractSurrogate dataContractSurrogate, int groupIndex, Identity identity)
        {
            this.dataContractSurrogate = dataContractSurrogate;
            // groupIndex must be set before Store, because the Store setter uses it to build the
            // content part descriptor.
            this.groupIndex = groupIndex;

            Store = store;

            InternalIdentity = identity;
        }

        internal void Close()
        {
            if (stream != null)
            {
                // Flushing first writes the latest state. Setting stream to null makes a second
                // Close and later Flush calls do nothing.
                Flush();

                stream.Close();
                stream = null;
            }
        }

        internal void Flush()
        {
            if (stream != null && stream.CanWrite)
            {
                // Truncating before serializing stops a shorter new state from leaving trailing
                // bytes of an older, longer one.
                stream.Position = 0;
                stream.SetLength(0);

                DataContractSurrogateSerializer.Serialize(this, stream, dataContractSurrogate);
            }
        }

        protected override IRouteStore Store
        {
            set
            {
                base.Store = value;
                // For example, the first Map created gets index 0 and the next gets 1, whatever
                // its group.
                index = nextIndex++;
                stream = value.GetStream(PartDescriptors.SpecificMapContentPartDescriptor(groupIndex, index));
            }
        }
    }
}
