/*
 * Carries ServiceInformation in the version-one data contract as three members: properties, an
 * optional execution summary and optional settings. After reading, RealObject passes all three to
 * a new ServiceInformation, casting the summary to the domain ServiceExecutionSummary type.
 * ExtensionData keeps contract members this class does not know.
 */
using System.Runtime.Serialization;

using NORRIRA.DataModel;
using NORRIRA.Core.Serialization;

namespace NORRIRA.ServiceModel.VersionOneSurrogate
{
	[DataContract( Namespace="http://schemas.vendor.example/NORRIRA/datacollection/serialization", Name="ServiceInformation" )]
	public class ServiceInformationSurrogate : IDeserializedObject, IExtensibleDataObject
	{
		#region Constructors

		public ServiceInformationSurrogate()
		{
			this.m_properties = new PropertyCollection();
		}
	
		#endregion

		#region Properties

		#region IDeserializedObject

		public object RealObject
		{
			get
			{
				// A new ServiceInformation is built on each read, from the fields exactly as
				// deserialization left them.
				return new ServiceInformation( this.m_properties, (NORRIRA.Domain.ServiceModel.ServiceExecutionSummary)this.m_executionSummary, this.m_serviceSettings );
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

		#region Members

		[DataMember( Name="Properties", Order=0 )]
		internal PropertyCollection m_properties;
		/// <summary>
		/// Both optional members are omitted from the output when they are null. Data that lacks
		/// them can still be read, which leaves the field null and passes null on to the
		/// ServiceInformation constructor.
		/// </summary>
		[DataMember( Name="ServiceExecutionSummary", Order=1, IsRequired=false, EmitDefaultValue=false )]
		internal ServiceExecutionSummary m_executionSummary;
		[DataMember( Name="Settings", Order=2, IsRequired=false, EmitDefaultValue=false )]
		internal PropertyCollection m_serviceSettings;

		private System.Runtime.Serialization.ExtensionDataObject m_extensionData;

		#endregion
	}
}
