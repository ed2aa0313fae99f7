/*
 * Records a service start as ServiceInformation tagged with the Start action, and passes the base
 * a null execution summary. The event's identities, name, provider instance and UTC time are added
 * first. After that, if the event carries a settings set, each exported name and value pair is
 * copied through SetSetting.
 */
using System;
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Domain.Components;
using NORRIRA.Domain.ServiceModel;
using NORRIRA.IdentityRepository;

namespace NORRIRA.ServiceModel
{
	[Serializable]
	public class StartServiceInformation : ServiceInformation
	{
		#region Constructors
		public StartServiceInformation( ServiceStartedEventArgs e, ILiveLabelManager labelManager )
			: this()
		{
			this.AddServiceInformation( labelManager, e.ServiceIdentity, e.SessionIdentity, new Name( e.ServiceName ), ServiceIdentity.Undefined, e.ProviderInstanceIdentity, e.UtcTime );

			// The settings set is optional, and skipping a null one keeps AddSettings from
			// enumerating a null reference.
			if( e.Settings != null )
			{
				this.AddSettings( e.Settings );
			}
		}

		protected StartServiceInformation()
			: base( ServiceAction.Start, null )
		{
		}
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
	}
}
