/*
 * Data contract form of a map group: only the name is serialized, unknown members are kept in
 * ExtensionData, and RealObject turns the surrogate back into a MapGroup.
 */
namespace NORRIRA.Route.Maps
{
    using System.Runtime.Serialization;

    using NORRIRA.Core.Serialization;
    using NORRIRA.IdentityRepository;

    [DataContract(Name = "MapGroup", Namespace = "http://schemas.ascom.com/NORRIRA/datacollection/serialization")]
    internal class MapGroupSurrogated : IDeserializedObject, IExtensibleDataObject
    {
        [DataMember(Name = "Name", Order = 0)]
        private string name;

        private ExtensionDataObject extensionData;

        protected MapGroupSurrogated()
        {
            // The data contract serializer does not call constructors, so this default applies
            // only when the type is constructed in code.
            this.name = string.Empty;
        }

        public object RealObject { get { return MapGroup; } }

        public ExtensionDataObject ExtensionData { get { return this.extensionData; } set { this.extensionData = value; } }

        internal MapGroup MapGroup
        {
            get
            {
                // A new MapGroup with no maps is built on each read, and MapGroup.Create appends
                // the maps afterwards.
                MapGroup result = new MapGroup();
                result.InternalName = this.name;

                return result;
            }
        }
    }
}
