/*
 * Registers two services in the Unity container as container-held single instances: a route diary
 * manager that receives the container itself, and a message-box user notification.
 */
using NORRIRA.RouteDiary.Common.Services;
using Microsoft.Practices.Prism.Modularity;
using Microsoft.Practices.Unity;

namespace NORRIRA.RouteDiary.Common
{
	public class CommonModule : IModule
	{
		private readonly IUnityContainer container;

		public CommonModule(IUnityContainer container)
		{
			this.container = container;

			// Registration runs in the constructor, so both services exist before Prism calls
			// Initialize, which does nothing.
			RegisterViewsAndServices();
		}

		#region IModule

		public void Initialize()
		{
		}

		#endregion

		private void RegisterViewsAndServices()
		{
			container.RegisterInstance<IRouteDiaryManager>(new RouteDiaryManager(container), new ContainerControlledLifetimeManager());
			container.RegisterInstance<IUserNotification>(new MessageBoxUserNotification(), new ContainerControlledLifetimeManager());
		}
	}
}
