/*
 * Records a failed service start as ServiceInformation tagged with the StartFailed action. The
 * public constructor first hands the event's execution summary to the base through the protected
 * constructor. It then adds the service and session identities, the service name, the provider
 * instance and the UTC time taken from the event. AddSettings copies each exported name and value
 * pair through SetSetting.
 */
using System;

namespace NORRIRA.ServiceModel
{
	[Serializable]
	public class StartFailedServiceInformation : ServiceInformation
	{
		#region Constructors
		public StartFailedServiceInformation( NORRIRA.Domain.ServiceModel.ServiceStartFailedEventArgs e, NORRIRA.Domain.Components.ILiveLabelManager labelManager )
			: this( e.Summary )
		{
			this.AddServiceInformation( labelManager, e.ServiceIdentity, e.SessionIdentity, new NORRIRA.DataModel.Name( e.ServiceName ), NORRIRA.IdentityRepository.ServiceIdentity.Undefined, e.ProviderInstanceIdentity, e.UtcTime );
		}

		protected StartFailedServiceInformation( NORRIRA.Domain.ServiceModel.ServiceExecutionSummary summary )
			: base( NORRIRA.Domain.ServiceModel.ServiceAction.StartFailed, summary )
		{
		}
		#endregion

		#region Properties
		#endregion

		#region Functions
		private void AddSettings( Domain.ServiceModel.IServiceSettingsSet settingsSet )
		{
			foreach( Tuple<String, Object> property in settingsSet.ExportedProperties )
			{
				this.SetSetting( property.Item1, property.Item2 );
			}
		}
		#endregion

		#region Fields
		#endregion
	}
}
