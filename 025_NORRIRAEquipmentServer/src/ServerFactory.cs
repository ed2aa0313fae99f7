/*
 * Builds the equipment server as the service provider supplier through a remote object factory of
 * EquipmentServerCreator. OnCreateSupplier reads the creator from the held factory and passes the
 * container to CreateServer. The factory is disposed together with this object.
 */
namespace NORRIRA.Equipment.Server
{
	#region Using Directives

	using NORRIRA.Core.Utilities;
	using NORRIRA.Domain.ServiceModel;

	using Microsoft.Practices.Unity;

	#endregion

	public abstract class ServerFactory
		: ServiceProviderSupplierFactory
	{
		#region Private Members

		private RemoteObjectFactory<EquipmentServerCreator> m_factory;

		#endregion

		#region Construction

		protected ServerFactory(IUnityContainer container, RemoteObjectFactory<EquipmentServerCreator> factory)
			: base(container)
		{
			m_factory = factory;
		}
	
		#endregion

		#region Overrides

		protected override void OnDispose(bool disposing)
		{
			// The held factory is disposed only on explicit disposal; the finalizer path returns
			// without touching it.
			if (!disposing) return;

			m_factory.Dispose();
		}

		protected override IServiceProviderSupplier OnCreateSupplier(IUnityContainer container)
		{
			var factory = m_factory.Object;
			// Returns null when the remote factory yields no creator, so callers must handle a
			// missing supplier.
			if (factory == null) return null;

			return factory.CreateServer(container);
		}
		#endregion
	}
}
