/*
 * Hosts the WPF pinpoint shell as a child window of a native parent. Create builds the child
 * HwndSource, runs the Bootstrapper to make the Shell, sets the Shell as root visual and hooks the
 * window procedure. Resize and CanClose then go through the same bootstrapper. Dispose calls
 * Destroy, which unhooks and disposes the HwndSource, and then disposes the Unity container.
 */
using System;
using System.Windows;
using System.Windows.Interop;

using NORRIRA.Core;
using NORRIRA.Domain;

namespace NORRIRA.Windows.PinpointModule.Integration
{
    public class Pinpoint : IDisposableImpl
    {
        private const int WS_CHILD        = 0x40000000;
        private const int WS_VISIBLE      = 0x10000000;
        private const int WS_CLIPSIBLINGS = 0x04000000;
        private const int WS_CLIPCHILDREN = 0x02000000;

        private const int WM_KEYDOWN   = 0x0100;
        private const int WM_KEYUP     = 0x0101;
        private const int WM_SYSKEYDOWN = 0x0104;
        private const int WM_SYSKEYUP = 0x0105;
        private const int WM_GETDLGCODE = 0x0087;
        private const int DLGC_WANTCHARS = 0x0080;

        private HwndSource hwndSource;
        private Bootstrapper bootstrapper;

        public void Create(IntPtr mainWindow, IntPtr parent, int left, int top,
                           int width, int height, DomainResolver resolver)
        {
            // WS_CHILD together with ParentWindow embeds the source inside the host window, and
            // the clip styles keep it from painting over sibling and child windows.
            var parameters = new HwndSourceParameters(base.GetType().Name)
                                 {
                                     PositionX = left, PositionY = top, Height = height, Width = width,
                                     ParentWindow = parent,
                                     WindowStyle = WS_VISIBLE | WS_CHILD | WS_CLIPCHILDREN | WS_CLIPSIBLINGS
                                 };
            hwndSource = new HwndSource(parameters);
            bootstrapper = new Bootstrapper(new MainWindow(mainWindow), resolver);
            // Run must finish before InternalShell is read, because the shell is created during
            // Run.
            bootstrapper.Run();

            var shell = bootstrapper.InternalShell;
            hwndSource.SizeToContent = SizeToContent.WidthAndHeight;
            hwndSource.RootVisual = shell;
            hwndSource.AddHook(new HwndSourceHook(ChildHwndSourceHook));
        }

        public void Destroy()
        {
            if (hwndSource != null)
            {
                // A new delegate for the same method on this instance compares equal, so this
                // removes the hook added in Create.
                hwndSource.RemoveHook(new HwndSourceHook(ChildHwndSourceHook));
                hwndSource.Dispose();
                hwndSource = null;
            }
        }

        public IntPtr Hwnd
        {
            get
            {
                return hwndSource.Handle;
            }
        }

        public HwndSource HwndSource
        {
            get
            {
                return hwndSource;
            }
        }

        /// <summary>
        /// Height comes before width here. The shell size is set and then a layout pass is forced
        /// so the new size shows at once.
        /// </summary>
        public void Resize(int height, int width)
        {
            bootstrapper.InternalShell.Height = height;
            bootstrapper.InternalShell.Width = width;
            bootstrapper.InternalShell.UpdateLayout();
        }

        public bool CanClose()
        {
            return bootstrapper == null || bootstrapper.CanClose();
        }

        protected override void OnDispose(bool disposing)
        {
            if (disposing)
            {
                Destroy();
                if (bootstrapper != null)
                {
                    bootstrapper.Container.Dispose();
                    bootstrapper = null;
                }
            }
        }

        private IntPtr ChildHwndSourceHook(IntPtr hwnd, int msg, IntPtr param1,
                                           IntPtr param2, ref Boolean handled)
        {
            // Only WM_GETDLGCODE is answered, with DLGC_WANTCHARS, so the host's dialog handling
            // passes character input to this window. Every other message returns zero with handled
            // left false, so default processing still runs.
            if (msg == WM_GETDLGCODE)
            {
                handled = true;
            }
            else
            {
                return new IntPtr(0);
            }

            return new IntPtr(DLGC_WANTCHARS);
        }
    }
}
