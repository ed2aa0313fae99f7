/*
 * Records a service stop as ServiceInformation tagged with the Stop action and carrying the
 * event's execution summary. The identities, name, provider instance and UTC time from the event
 * are added after the base is built.
 */
using System;

namespace NORRIRA.ServiceModel
{
	[Serializable]
	public class StopServiceInformation : ServiceInformation
	{
		#region Constructors
		public StopServiceInformation( NORRIRA.Domain.ServiceModel.ServiceStoppedEventArgs e, NORRIRA.Domain.Components.ILiveLabelManager labelManager )
			: this( e.Summary )
		{
			this.AddServiceInformation( labelManager, e.ServiceIdentity, e.SessionIdentity, new NORRIRA.DataModel.Name( e.ServiceName ), NORRIRA.IdentityRepository.ServiceIdentity.Undefined, e.ProviderInstanceIdentity, e.UtcTime );
		}

		protected StopServiceInformation( NORRIRA.Domain.ServiceModel.ServiceExecutionSummary summary )
			: base( NORRIRA.Domain.ServiceModel.ServiceAction.Stop, summary )
		{
		}
		#endregion
	}
}
