using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using NORRIRA.Core.Serialization;

namespace NORRIRA.Business.Positioning
{
    /// <summary>
    /// Surrogate class used for serializing objects of type <see cref="GeographicalPolygon"/>.
    /// </summary>
    [DataContract(Name = "GeographicalPolygon", Namespace = "http://schemas.ascom.com/NORRIRA/datacollection/serialization")]
    public class GeographicalPolygonSurrogate : IDeserializedObject, IExtensibleDataObject
    {
        /// <summary>
        /// Positions.
        /// </summary>
        [DataMember(Name = "Positions", Order = 0)]
        internal List<GeographicalPositionSurrogate> m_positions;

        /// <summary>
        /// Gets a saved object that has been deserialized.
        /// </summary>
        /// <value>
        /// The saved object.
        /// </value>
        public object RealObject
        {
            get
            {
                var polygon = new GeographicalPolygon();
                foreach (var position in m_positions)
                {
                    polygon.Add(position.RealObject as GeographicalPosition);
                }
                return polygon;
            }
        }

        private System.Runtime.Serialization.ExtensionDataObject m_extensionData;

        /// <summary>
        /// Gets or sets the structure that contains unknown data when an object is serialized or deserialized
        /// </summary>
        /// <value>Data.</value>
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData
        {
            get { return m_extensionData; }
            set { m_extensionData = value; }
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="GeographicalPolygonSurrogate"/> class.
        /// </summary>
        /// <param name="geographicalPolygon">GeographicalPolygon.</param>
        public GeographicalPolygonSurrogate(GeographicalPolygon geographicalPolygon)
        {
            m_positions = geographicalPolygon.Positions.Select(position => new GeographicalPositionSurrogate(position)).ToList();
        }
    }
}
