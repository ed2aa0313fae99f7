/*
 * Hosts a Prism shell as a native child window inside a parent window, with one singleton per
 * navigator kind. Create builds an HwndSource child of the given parent. On the first call only,
 * it runs the bootstrapper supplied by the subclass, which loads that kind's single module.
 * Destroy removes the HwndSource but keeps the bootstrapper, while Dispose also disposes its
 * container. Hwnd and Resize assume Create has already run.
 */
using System;
using Microsoft.Practices.Prism.Modularity;
using NORRIRA.Core;
using NORRIRA.Domain;
using System.Windows.Interop;

namespace NORRIRA.Windows.NavigatorModuleIntegration
{
	public abstract class Navigator : IDisposableImpl
	{
		public void Create(IntPtr mainWindow, IntPtr parent, int left, int top, int width, int height)
		{
			var parameters = new HwndSourceParameters(GetType().Name);
			parameters.PositionX = left;
			parameters.PositionY = top;
			parameters.Height = height;
			parameters.Width = width;
			parameters.ParentWindow = parent;
			// The child style makes the source a child of the parent, and the clip styles keep it
			// from painting over sibling and child windows.
			parameters.WindowStyle = WS_VISIBLE | WS_CHILD | WS_CLIPCHILDREN | WS_CLIPSIBLINGS;

			m_hwndSource = new HwndSource(parameters);
			m_hwndSource.AddHook(ChildHwndSourceHook);

			// The bootstrapper survives Destroy, so a later Create attaches the existing shell to
			// the new source instead of running Prism again.
			if (m_bootstrapper == null)
			{
				m_bootstrapper = OnCreateBootstrapper(new MainWindow(mainWindow));
				m_bootstrapper.Run();
			}

			var shell = m_bootstrapper.InternalShell;
			// With this setting, the shell's own size drives the window after it is created,
			// rather than the width and height passed in.
			m_hwndSource.SizeToContent = System.Windows.SizeToContent.WidthAndHeight;
			m_hwndSource.RootVisual = shell;
		}

		public void Destroy()
		{
			// Does nothing when no source exists. The hook is removed before Dispose so that no
			// further messages reach it.
			if (m_hwndSource != null)
			{
				m_hwndSource.RemoveHook(ChildHwndSourceHook);

				m_hwndSource.Dispose();
				m_hwndSource = null;
			}
		}

		public IntPtr Hwnd
		{
			get
			{
				// Throws a NullReferenceException before Create or after Destroy, because the
				// source is null then.
				return m_hwndSource.Handle;
			}
		}

		public HwndSource HwndSource
		{
			get
			{
				return m_hwndSource;
			}
		}

		/// <summary>
		/// The height is the first parameter. This needs a bootstrapper from an earlier Create.
		/// </summary>
		public void Resize(int height, int width)
		{
			m_bootstrapper.InternalShell.Height = height;
			m_bootstrapper.InternalShell.Width = width;

			m_bootstrapper.InternalShell.UpdateLayout();
		}

		protected override void OnDispose(bool disposing)
		{
			// Only the managed path releases anything. The resolver outlives the container because
			// it was registered as externally controlled.
			if (disposing)
			{
				Destroy();

				if (m_bootstrapper != null)
				{
					m_bootstrapper.Container.Dispose();
					m_bootstrapper = null;
				}
			}
		}

		private IntPtr ChildHwndSourceHook(IntPtr hwnd, int msg, IntPtr wParam, IntPtr lParam, ref bool handled)
		{
			// Answering DLGC_WANTCHARS tells a dialog-style host to deliver character messages to
			// this child. Every other message is left unhandled.
			if (msg == WM_GETDLGCODE)
			{
				handled = true;

				return new IntPtr(DLGC_WANTCHARS);
			}

			return new IntPtr(0);
		}

		protected abstract Bootstrapper OnCreateBootstrapper(MainWindow mainWindow);

		const int WS_CHILD = 0x40000000;
		const int WS_VISIBLE = 0x10000000;
		const int WS_CLIPSIBLINGS = 0x04000000;
		const int WS_CLIPCHILDREN = 0x02000000;

		const int WM_KEYDOWN = 0x0100;
		const int WM_KEYUP = 0x0101;
		const int WM_SYSKEYDOWN = 0x0104;
		const int WM_SYSKEYUP = 0x0105;
		const int WM_GETDLGCODE = 0x0087;
		const int DLGC_WANTCHARS = 0x0080;

		private HwndSource m_hwndSource;
		private Bootstrapper m_bootstrapper;
	}

	public sealed class RouteNavigator : Navigator
	{
		protected override Bootstrapper OnCreateBootstrapper(MainWindow mainWindow)
		{
			return new RouteNavigatorBootstrapper(mainWindow, Integration.Base.DomainResolver.Instance);
		}

		public static Navigator Instance
		{
			get { return ms_instance; }
		}

		/// <summary>
		/// Assigned once by the static constructor, and the private constructor blocks any other
		/// instance.
		/// </summary>
		private static readonly Navigator ms_instance ;

		static RouteNavigator()
		{
			ms_instance = new RouteNavigator();
		}

		private RouteNavigator()
		{
		}
	}

	class RouteNavigatorBootstrapper : Bootstrapper
	{
		public RouteNavigatorBootstrapper(MainWindow mainWindow, DomainResolver resolver)
			: base(mainWindow, resolver)
		{

		}

		protected override IModuleCatalog CreateModuleCatalog()
		{
			// The catalog holds only the route navigator module.
			var catalog = new ModuleCatalog().AddModule(typeof(Windows.RouteNavigatorModule.RouteNavigatorModule));
			return catalog;
		}
	}

	public sealed class EquipmentNavigator : Navigator
	{
		protected override Bootstrapper OnCreateBootstrapper(MainWindow mainWindow)
		{
			return new EquipmentNavigatorBootstrapper(mainWindow, Integration.Base.DomainResolver.Instance);
		}

		public static Navigator Instance
		{
			get { return ms_instance; }
		}

		private static readonly Navigator ms_instance;

		static EquipmentNavigator()
		{
			ms_instance = new EquipmentNavigator();
		}

		private EquipmentNavigator()
		{
		}
	}

	class EquipmentNavigatorBootstrapper : Bootstrapper
	{
		public EquipmentNavigatorBootstrapper(MainWindow mainWindow, DomainResolver resolver)
			: base(mainWindow, resolver)
		{

		}

		protected override IModuleCatalog CreateModuleCatalog()
		{
			// The catalog holds only the equipment navigator module.
			var catalog = new ModuleCatalog().AddModule(typeof(Windows.EquipmentNavigatorModule.EquipmentNavigatorModule));
			return catalog;
		}
	}
}
