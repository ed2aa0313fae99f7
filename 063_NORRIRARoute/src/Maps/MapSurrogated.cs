/*
 * Converts a map to and from a data contract that holds only identity, name and altitude. The
 * constructor reads these from any BaseMap. The Map property then builds a new Map whose two image
 * position reference services are resolved from Container, so Container must be set before
 * RealObject is read.
 */
using System.Runtime.Serialization;
using NORRIRA.Business.Positioning;
using NORRIRA.Core.Serialization;
using NORRIRA.DataModel;
using NORRIRA.Domain.Components;
using NORRIRA.IdentityRepository;
using Microsoft.Practices.Unity;
using IExtensibleDataObject = System.Runtime.Serialization.IExtensibleDataObject;

namespace NORRIRA.Route.Maps
{
    [DataContract(Namespace = "http://schemas.example/NORRIRA/datacollection/serialization", Name = "Map")]
    internal class MapSurrogated : IDeserializedContainerObject, IExtensibleDataObject
    {
        public object RealObject
        {
            get { return Map; }
        }

        internal Map Map
        {
            get
            {
                var map = new Map(
                    container.Resolve<IImagePositionReferenceRepository>(),
                    container.Resolve<IImagePositionReferenceReader>());

                map.InternalIdentity = (Identity)this.identity.RealObject;
                map.InternalName = name;
                // Altitude travels as a plain double taken in meters and is wrapped back into an
                // Altitude here.
                map.InternalAltitude = new Altitude(altitude);

                return map;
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

        [DataMember(Name = "Name", Order = 1)]
        private string name;

        [DataMember(Name = "Altitude", Order = 2)]
        private double altitude;

        internal MapSurrogated(BaseMap map)
        {
            identity = new IdentitySurrogate(map.InternalIdentity);
            name = map.InternalName;
            // A null conversion result is stored as 0, so an unknown altitude reads back as 0.
            altitude = map.InternalAltitude.ToDouble(Unit.Meter) ?? 0;
        }

        protected MapSurrogated()
        {
            // used for serialization
        }

        /// <summary>
        /// Not serialized; assigned through Container after deserialization.
        /// </summary>
        private IUnityContainer container;

        private ExtensionDataObject extensionData;
    }
}
