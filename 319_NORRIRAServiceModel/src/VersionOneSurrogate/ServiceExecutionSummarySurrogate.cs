/*
 * Carries a ServiceExecutionSummary in the version-one data contract. The constructor splits the
 * summary's properties. Values whose runtime type is exactly ComparableList<Attachment> are
 * flattened into the Attachments list, and every other property, null values included, goes into
 * Properties under its name. Reading RealObject builds a new DefaultExecutionSummary from the
 * Properties collection only. ExtensionData keeps contract members this class does not know.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using NORRIRA.DataModel;
using NORRIRA.Core.Serialization;
using NORRIRA.Domain.Route;

namespace NORRIRA.ServiceModel.VersionOneSurrogate
{
	[DataContract( Namespace = "http://schemas.vendor.example/NORRIRA/datacollection/serialization", Name="ServiceExecutionSummary" )]
	public class ServiceExecutionSummarySurrogate : IDeserializedObject, IExtensibleDataObject
	{
		#region Constructors

		internal ServiceExecutionSummarySurrogate( ServiceExecutionSummary executionSummary )
		{
			this.m_properties = new PropertyCollection();
			this.m_attachments = new List<Attachment>();

			foreach( Property p in executionSummary.Properties )
			{
				// The exact type comparison means a subclass of ComparableList<Attachment> stays
				// in Properties. For example, a property holding a list of two attachments adds
				// two entries to m_attachments and nothing to m_properties.
				if(( p.Value != null ) && ( p.Value.GetType() == typeof( ComparableList<Attachment> ) ))
				{
					foreach( Attachment a in (List<Attachment>)(ComparableList<Attachment>)p.Value )
					{
						m_attachments.Add( a );
					}
				}
				else
				{
					this.m_properties.Add( p.Name, p.Value );
				}
			}
		}

		#endregion

		#region Properties

		internal ServiceExecutionSummary ServiceExecutionSummary
		{
			get
			{
				// After deserialization the constructor has not run, so m_properties is whatever
				// the data held. A new summary object is created on every read.
				ServiceExecutionSummary info = new DefaultExecutionSummary( m_properties );
				return info;
			}
		}

		#region IDeserializedObject
		public object RealObject
		{
			get
			{
				return this.ServiceExecutionSummary;
			}
		}
		#endregion

		#region IExtensibleDataObject
		public System.Runtime.Serialization.ExtensionDataObject ExtensionData
		{
			get
			{
				return this.extensionDataObject;
			}
			set
			{
				this.extensionDataObject = value;
			}
		}
		#endregion
		#endregion

		#region Members

		/// <summary>
		/// Properties come first and Attachments second in the contract, and these names and orders
		/// must stay fixed for stored data to load.
		/// </summary>
		[DataMember( Name="Properties", Order=0)]
		internal PropertyCollection m_properties;

		[DataMember( Name="Attachments", Order=1)]
		internal List<Attachment> m_attachments;

		private System.Runtime.Serialization.ExtensionDataObject extensionDataObject;
		#endregion
	}
}
