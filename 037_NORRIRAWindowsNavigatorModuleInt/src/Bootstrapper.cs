/*
 * A Prism Unity bootstrapper base that creates a Shell user control as the root view. Before the
 * base container setup runs, it registers the supplied domain resolver and the host window wrapper
 * under both the WPF interop and the Windows Forms IWin32Window interfaces.
 */
using System.Windows;
using Microsoft.Practices.Prism;
using Microsoft.Practices.Prism.Modularity;
using Microsoft.Practices.Prism.UnityExtensions;
using Microsoft.Practices.Unity;
using NORRIRA.Domain;

namespace NORRIRA.Windows.NavigatorModuleIntegration
{
	public abstract class Bootstrapper : UnityBootstrapper
	{
		private MainWindow m_mainWindow;
		private readonly DomainResolver resolver;

		protected Bootstrapper(MainWindow mainWindow, DomainResolver resolver)
		{
			m_mainWindow = mainWindow;
			this.resolver = resolver;
		}

		protected override DependencyObject CreateShell()
		{
			Shell = new Shell();
			return Shell;
		}

		protected override void ConfigureContainer()
		{
			// Because the resolver's lifetime is externally controlled, disposing the container
			// does not dispose the resolver.
			Container.RegisterInstance<DomainResolver>(resolver, new ExternallyControlledLifetimeManager());
			Container.RegisterInstance<System.Windows.Interop.IWin32Window>(m_mainWindow);
			Container.RegisterInstance<System.Windows.Forms.IWin32Window>(m_mainWindow);

			base.ConfigureContainer();
		}

		/// <summary>
		/// Returns null until Run has created the shell.
		/// </summary>
		internal Shell InternalShell
		{
			get { return Shell as Shell; }
		}
	}
}
