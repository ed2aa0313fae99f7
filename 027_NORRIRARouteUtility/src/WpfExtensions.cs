using System;
using System.Windows;
using System.Windows.Forms;

namespace NORRIRA.RouteUtility
{
    /// <summary>
    /// Lets WPF windows act as owners for Windows Forms APIs that take an IWin32Window.
    /// </summary>
    public static class WpfExtensions
    {
        #region Extension Methods

        /// <summary>
        /// Returns an object that implements the IWin32Window interface for the specified window.
        /// </summary>
        /// <param name="visual">The window to wrap in an IWin32Window object.</param>
        /// <returns>An IWin32Window object whose Handle property represents the window handle of the specified Window object.</returns>
        public static IWin32Window GetIWin32Window(this System.Windows.Media.Visual visual)
        {
            // Cast the PresentationSource to a HwndSource object.
            var source = PresentationSource.FromVisual(visual) as System.Windows.Interop.HwndSource;

            // The visual must already be shown in a window. Otherwise there is no HwndSource,
            // source is null and this line throws.
            IWin32Window win = new OldWindow(source.Handle);
            return win;
        }

        #endregion

        /// <summary>
        /// A wrapper class for generating new IWin32Window objects on the fly.
        /// </summary>
        private class OldWindow : IWin32Window
        {
            #region Private members

            private readonly IntPtr _handle;

            #endregion

            #region Constructors

            /// <summary>
            /// Constructs a new window wrapper
            /// </summary>
            /// <param name="handle">The window handle</param>
            public OldWindow(IntPtr handle)
            {
                // Only the handle is kept; the wrapper doesn't keep the window alive.
                _handle = handle;
            }

            #endregion

            #region Implements IWin32Window

            /// <summary>
            /// Gets the Window handle
            /// </summary>
            IntPtr IWin32Window.Handle
            {
                get { return _handle; }
            }

            #endregion
        }
    }
}
