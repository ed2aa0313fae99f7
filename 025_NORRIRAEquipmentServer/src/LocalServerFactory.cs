namespace NORRIRA.Equipment.Server
{
	using Microsoft.Practices.Unity;

	using NORRIRA.Core.Utilities;

	/// <summary>
	/// The supplier factory DomainModule registers under the equipment server's name: its server creator lives
	/// in this application domain, and creates the equipment server from the container.
	/// </summary>
	public class LocalServerFactory : ServerFactory
	{
		public LocalServerFactory(IUnityContainer container)
			: base(container, new LocalObjectFactory())
		{
		}

		private sealed class LocalObjectFactory : RemoteObjectFactory<EquipmentServerCreator>
		{
			private EquipmentServerCreator creator = new EquipmentServerCreator();

			public override EquipmentServerCreator Object
			{
				get { return creator; }
			}

			public override void Release()
			{
				creator = null;
			}
		}
	}
}
