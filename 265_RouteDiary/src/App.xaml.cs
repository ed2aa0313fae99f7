using System;
using System.Globalization;
using System.Linq;
using System.Windows;
using NORRIRA.Mediator.Facade;

namespace RouteDiary
{
	/// <summary>
	/// Interaction logic for App.xaml
	/// </summary>
	public partial class App
	{
		private Bootstrapper bootstrapper;

		/// <summary>
		/// Overriding OnStartup.
		/// </summary>
		/// <param name="e">Startup events.</param>
		protected override void OnStartup(StartupEventArgs e)
		{
			// Only a case-insensitive "/hasp" as the first argument selects the hardware key; no
			// arguments or anything else uses the licence service, and later arguments are
			// ignored.
			MediatorArgs.Provider preferredProvider = (e.Args.Any() && e.Args[0].ToLower(CultureInfo.CurrentCulture) == "/hasp") ? MediatorArgs.Provider.Secondary : MediatorArgs.Provider.Primary;
			base.OnStartup(e);
			this.bootstrapper = new Bootstrapper(preferredProvider);
			this.bootstrapper.Run();
		}

		/// <summary>
		/// Overriding OnExit.
		/// </summary>
		/// <param name="e">Shut down events.</param>
		protected override void OnExit(ExitEventArgs e)
		{
			// Null when startup failed before the bootstrapper was created, so there is no licence
			// provider to dispose.
			if (this.bootstrapper != null)
			{
				this.bootstrapper.Stop();
			}

			base.OnExit(e);
		}
	}
}
