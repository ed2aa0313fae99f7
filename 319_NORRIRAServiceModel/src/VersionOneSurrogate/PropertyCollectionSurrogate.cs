/*
 * Carries a property collection in the version-one data contract as a list of PropertySurrogate
 * items. AddProperty wraps each Property when a surrogate is filled for writing. After reading,
 * RealObject builds a PropertyCollection from the list. Contract members this class does not know
 * are kept in ExtensionData, so they survive a round trip.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

using NORRIRA.DataModel;
using NORRIRA.Core.Serialization;
using NORRIRA.Core.Trace;

namespace NORRIRA.ServiceModel.VersionOneSurrogate
{
	[DataContract( Namespace="http://schemas.vendor.example/NORRIRA/datacollection/serialization", Name="PropertyCollection" )]
	public class PropertyCollectionSurrogate : IDeserializedObject, IExtensibleDataObject
	{
		#region Constructors

		public PropertyCollectionSurrogate()
		{
			// The data contract serializer does not run this constructor, so after reading, the
			// list holds only what the data supplied and can be null.
			this.m_propertylist = new List<PropertySurrogate>();
		}
		#endregion

		#region Properties
		#region IDeserializedObject

		public object RealObject
		{
			get
			{
				// Each read builds a new collection, adding the items in list order. When the
				// Properties member was absent, it traces a critical message and returns an empty
				// collection.
				PropertyCollection properties = new PropertyCollection();
				if( this.m_propertylist != null )
				{
					foreach( PropertySurrogate prop in this.m_propertylist )
					{
						properties.Add(prop.RealObject);
					}
				}
				else
				{
					Tracer.Write( TraceCategory.General, TraceEventType.Critical, "Empty data contract while trying to deserialize PropertyCollection!" );
				}
				return properties;
			}
		}

		#endregion

		#region IExtensibleDataObject

		public System.Runtime.Serialization.ExtensionDataObject ExtensionData
		{
			get
			{
				return this.m_extensionData;
			}
			set
			{
				this.m_extensionData = value;
			}
		}
		#endregion
		#endregion

		#region Functions
		#region Public
		public void AddProperty( Property property )
		{
			this.m_propertylist.Add( new PropertySurrogate(property) );
		}
		#endregion Public
		#endregion Functions
		#region Members

		/// <summary>
		/// The contract name and order define the wire format, so changing either stops existing
		/// data from being read into this field.
		/// </summary>
		[DataMember( Name="Properties", Order=0 )]
		internal List<PropertySurrogate> m_propertylist;

		private System.Runtime.Serialization.ExtensionDataObject m_extensionData;
		#endregion Members
	}
}
