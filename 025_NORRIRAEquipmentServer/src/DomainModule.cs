/*
 * Registers the equipment server's types with the Unity container when the module initialises.
 */
namespace NORRIRA.Equipment.Server
{
	#region Using Directives

	using Microsoft.Practices.Unity;

	using NORRIRA.Core.Container;
	using NORRIRA.Domain;
	using NORRIRA.Domain.ServiceModel;
	using NORRIRA.Equipment.DeviceManager;
	using NORRIRA.Equipment.Framework;
	using NORRIRA.Equipment.Server.Settings;

	#endregion

	public class DomainModule
		: NORRIRA.Domain.DomainModule
	{
		protected override void OnInitModule(IUnityContainer container)
		{
			// ContainerControlledLifetimeManager makes the container hold one settings instance
			// and return it on every resolve.
			container.RegisterType<EquipmentServerSettings>(new ContainerControlledLifetimeManager());
			// This is a named registration, so the factory resolves only when the EquipmentServer
			// full type name is given as the name.
			container.RegisterType<ServiceProviderSupplierFactory, LocalServerFactory>(typeof(EquipmentServer).FullName);
			// No lifetime manager is given, so Unity's default applies and each resolve builds a
			// new DeviceManager.
			container.RegisterType<IDeviceManager, DeviceManager>();
		}
	}
}
