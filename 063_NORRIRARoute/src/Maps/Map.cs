/*
 * Represents one map loaded from a route store and gives access to its image part and its tab
 * part, both located from the group identity and map identity kept on the instance. Create reads
 * the map content part, deserializes it, and then sets the two identities and the store, because
 * every other member builds its part descriptors from them. While loading, it also reads the tab
 * stream once and records a parsed position reference when the repository has none for this map.
 * The export methods copy a part into a local directory, and the Use methods lend an open stream
 * to a callback.
 */
namespace NORRIRA.Route.Maps
{
    using System;
    using System.IO;
    using System.Runtime.Serialization;
    using System.Collections.Generic;
    using System.Linq;

    using NORRIRA.IdentityRepository;
    using NORRIRA.Route.Storage;
    using NORRIRA.Route.Storage.Parts;
    using NORRIRA.Core.Serialization;
    using NORRIRA.Domain.Route;
    using NORRIRA.Business.Positioning;
    using NORRIRA.Domain.Components;

    public class Map : BaseMap, IMap
    {
        /// <summary>
        /// Set by Create after deserialization, not by the serializer, and combined with
        /// mapGroupIdentity to build every part descriptor.
        /// </summary>
        private string mapIdentity;
        private string mapGroupIdentity;
        /// <summary>
        /// Used only in Create, where a position reference parsed from the tab part is added if
        /// none is stored yet for this map's identity.
        /// </summary>
        private readonly IImagePositionReferenceRepository imagePositionReferenceRepository;
        private readonly IImagePositionReferenceReader imagePositionReferenceReader;

        public Altitude Altitude { get { return InternalAltitude; } }

        /// <summary>
        /// Copies the image part into the directory under the file name of the part's URI and
        /// returns the new file.
        /// </summary>
        public FileInfo ExportImage(DirectoryInfo directory)
        {
            if (directory == null) throw new ArgumentNullException(Resource.Argument_Null_DirectoryMustNotNull);

            MapImagePartDescriptor descriptor = PartDescriptors.SpecificMapImagePartDescriptor(this.mapGroupIdentity, this.mapIdentity);
            Uri uri = this.Store.GetUri(descriptor);
            // A null URI means the part is absent, and the exception is thrown before any stream
            // is opened or directory created.
            if (uri == null) throw new InvalidOperationException(Strings.File_Not_Found);

            // The unescaped original string is read as a path and only its file name is used, so
            // an original string ending in floor%201.png gives the local name floor 1.png.
            FileInfo fileInfo = new FileInfo(Uri.UnescapeDataString(uri.OriginalString));
            using (Stream stream = this.Store.GetStream(descriptor))
            {
                // The target directory is created only once the part's stream is open.
                if (!directory.Exists) directory.Create();

                var localItem = new FileInfo(Path.Combine(directory.FullName, fileInfo.Name));
                // FileInfo.Create overwrites an existing file of the same name, and the output
                // stream is closed before the file is returned.
                using (var fs = localItem.Create())
                    stream.CopyTo(fs); 

                return localItem;
            }
        }

        /// <summary>
        /// Same steps as ExportImage, applied to the tab part.
        /// </summary>
        public FileInfo ExportTab(DirectoryInfo directory)
        {
            if (directory == null) throw new ArgumentNullException(Resource.Argument_Null_DirectoryMustNotNull);

            TabFilePartDescriptor descriptor = PartDescriptors.SpecificTabFilePartDescriptor(this.mapGroupIdentity, this.mapIdentity);
            Uri uri = this.Store.GetUri(descriptor);
            if (uri == null) throw new InvalidOperationException(Strings.File_Not_Found);

            FileInfo fileInfo = new FileInfo(Uri.UnescapeDataString(uri.OriginalString));
            using (Stream stream = this.Store.GetStream(descriptor))
            {
                if (!directory.Exists) directory.Create();

                var localItem = new FileInfo(Path.Combine(directory.FullName, fileInfo.Name));
                using (var fs = localItem.Create())
                    stream.CopyTo(fs);

                return localItem;
            }
        }

        public Identity Identity { get { return this.InternalIdentity; } }

        /// <summary>
        /// Lends the image stream to the callback and disposes it afterwards; unlike UseTabStream,
        /// it does not look up the URI first, so the callback receives whatever the store returns.
        /// </summary>
        public void UseImageStream(Action<Stream> action)
        {
            using (Stream stream = this.Store.GetStream(PartDescriptors.SpecificMapImagePartDescriptor(this.mapGroupIdentity, this.mapIdentity)))
            {
                action(stream);
            }
        }

        /// <summary>
        /// True exactly when the store reports a URI for this map's tab part; the part's content is
        /// not read.
        /// </summary>
        public bool IsAbsolutePositioned
        {
            get
            {
                bool result = false;

                TabFilePartDescriptor descriptor = PartDescriptors.SpecificTabFilePartDescriptor(this.mapGroupIdentity, this.mapIdentity);
                var uri = Store.GetUri(descriptor);
                if (uri == null) return result;
                else
                    result = true; return result;
                
            }
        }

       
        public string Name { get { return InternalName; } }

        /// <summary>
        /// Calls the action exactly once: with the open tab stream when the store has a URI for the
        /// tab part, otherwise with null, so callbacks must handle a null stream.
        /// </summary>
        public void UseTabStream(Action<Stream> action)
        {
            TabFilePartDescriptor descriptor = PartDescriptors.SpecificTabFilePartDescriptor(this.mapGroupIdentity, this.mapIdentity);
            Uri uri = this.Store.GetUri(descriptor);
            if (uri != null)
            {
                using (Stream stream = this.Store.GetStream(descriptor))
                {
                    action(stream);
                }

            }
            else action(null);

        }

        /// <summary>
        /// Only stores the two position-reference collaborators; the identities and the store stay
        /// unset until Create assigns them.
        /// </summary>
        internal Map(IImagePositionReferenceRepository imagePositionReferenceRepository, IImagePositionReferenceReader imagePositionReferenceReader)
        {
            this.imagePositionReferenceRepository = imagePositionReferenceRepository;
            this.imagePositionReferenceReader = imagePositionReferenceReader;
        }
        
        internal static Map Create(IRouteStore store, string mapIdentity, string groupIdentity, IDataContractSurrogate dataContractSurrogate)
        {
            // The content stream stays open until Create returns, after the map and its position
            // reference are set up.
            using (Stream stream = store.GetStream(
                PartDescriptors.SpecificMapContentPartDescriptor(groupIdentity, mapIdentity)))
            {
                // A null stream means the map content part is absent, and null is returned instead
                // of a map.
                if (stream != null)
                {
                    Map map = Map.Create(stream, dataContractSurrogate);
                    map.mapIdentity = mapIdentity;
                    map.mapGroupIdentity = groupIdentity;
                    // The store has to be set before UseTabStream, which reads the tab part
                    // through it.
                    map.Store = store;

                    // When the tab part is missing, the reader receives a null stream, so
                    // TryReadTabStream must accept null.
                    map.UseTabStream(ts =>
                    {
                        // This check keeps an existing entry for the identity, so loading the same
                        // map again adds nothing.
                        if (!map.imagePositionReferenceRepository.Contains(map.Identity))
                        {
                            IImagePositionReference imagePositionReference;
                            if (map.imagePositionReferenceReader.TryReadTabStream(ts, out imagePositionReference))
                            {
                                map.imagePositionReferenceRepository.Add(map.Identity, imagePositionReference);
                            }
                        }
                    });

                    return map;
                }
                else
                {
                    return null;
                }
            }
        }

        private static Map Create(Stream stream, IDataContractSurrogate dataContractSurrogate)
        {
            return DataContractSurrogateSerializer.Deserialize<Map>(stream, dataContractSurrogate);
        }
    }
}
