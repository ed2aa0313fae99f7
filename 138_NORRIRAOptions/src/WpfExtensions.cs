namespace NORRIRAOptions
{
    using System;
    using System.Windows;

    /// <summary>
    /// Extentions to work with GetWindow extention on WPF controls
    /// </summary>
    public static class WpfExtensions
    {
        #region Public and Private Methods

        /// <summary>
        /// Creates a window implementing IWin32Window from a Visual object.
        /// </summary>
        /// <param name="visual">The Visual object.</param>
        /// <returns>A new OldWindow instance.</returns>
        public static System.Windows.Forms.IWin32Window GetIWin32Window(this System.Windows.Media.Visual visual)
        {
            // The visual must be shown in a window; otherwise FromVisual gives no HwndSource to
            // take a handle from.
            var source = System.Windows.PresentationSource.FromVisual(visual) as System.Windows.Interop.HwndSource;
            // Wrapping the WPF window handle lets Windows Forms dialogs take that window as their
            // owner.
            System.Windows.Forms.IWin32Window win = new OldWindow(source.Handle);
            return win;
        }

        #endregion //Public and Private Methods

        #region Nested type: OldWindow

        /// <summary>
        /// OldWindow IwIn32Window implementation
        /// </summary>
        private class OldWindow : System.Windows.Forms.IWin32Window
        {
            /// <summary>
            /// Window win32 handle
            /// </summary>
            private readonly IntPtr handle;

            #region Constructor and Destructor

            /// <summary>
            /// Initializes a new instance of the OldWindow class.
            /// </summary>
            /// <param name="handle">handle of the window</param>
            public OldWindow(IntPtr handle)
            {
                // Only holds the handle; nothing here owns or releases the window.
                this.handle = handle;
            }

            #endregion //Constructor and Destructor

            #region Public and Private Properties

            /// <summary>
            /// Window win32 handle
            /// </summary>
            IntPtr System.Windows.Forms.IWin32Window.Handle
            {
                // Explicit implementation, so the handle is reachable only through IWin32Window.
                get { return this.handle; }
            }

            #endregion //Public and Private Properties
        }

        #endregion //Nested type: OldWindow
    }
}
