/*
 * Data contract form of the map set: the version is stored as a string, unknown members are kept
 * in ExtensionData, and RealObject rebuilds a MapSet from that string.
 */
namespace NORRIRA.Route.Maps
{
    using System;
    using System.Runtime.Serialization;

    using NORRIRA.Core.Serialization;
    using NORRIRA.IdentityRepository;

    [DataContract(Name = "MapSet", Namespace = "http://schemas.ascom.com/NORRIRA/datacollection/serialization")]
    internal class MapSetSurrogated : IDeserializedObject, IExtensibleDataObject
    {
        [DataMember(Name = "Version", Order = 0)]
        private string version;

        private ExtensionDataObject extensionData;

        internal MapSetSurrogated(BaseMapSet mapSet)
        {
            this.version = string.Empty;
            // Version.ToString gives the dotted form, such as 1.0, which the Version constructor
            // parses back on reading.
            this.version = mapSet.Version.ToString();
        }

        public object RealObject { get { return MapSet; } }

        public ExtensionDataObject ExtensionData { get { return this.extensionData; } set { this.extensionData = value; } }

        internal MapSet MapSet
        {
            get
            {
                // A new MapSet with no groups is built on each read, and the stored string must
                // parse as a version such as 1.0, or the Version constructor throws.
                return new MapSet(new Version(this.version));
            }
        }
    }
}
