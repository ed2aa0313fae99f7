/*
 * Hosts the Shockwave Flash ActiveX control but swallows every mouse message listed in
 * MouseMessages, so clicks, moves and wheel turns never reach the movie; all other window messages
 * pass to the base control unchanged.
 */
using System;
using System.Windows.Forms;

namespace NORRIRAFlashPlayer
{
    [System.CLSCompliant(false)]
    public class FlashPlayer : AxShockwaveFlashObjects.AxShockwaveFlash
    {
        /// <summary>
        /// Win32 mouse message ids; only the values listed here are filtered, so pointer messages
        /// not in this list, such as non-client ones, still pass through.
        /// </summary>
        private enum MouseMessages
        {
            WM_MOUSEMOVE = 0x0200,

            WM_LBUTTONDOWN = 0x0201,
            WM_LBUTTONUP = 0x0202,
            WM_LBUTTONDBLCLK = 0x0203,

            WM_RBUTTONDOWN = 0x0204,
            WM_RBUTTONUP = 0x0205,
            WM_RBUTTONDBLCLK = 0x0206,

            WM_MBUTTONDOWN = 0x0207,
            WM_MBUTTONUP = 0x0208,
            WM_MBUTTONDBLCLK = 0x0209,

            WM_MOUSEWHEEL = 0x020A,
            WM_MOUSEHWHEEL = 0x020E
        }

        protected override void WndProc(ref Message m)
        {
            if (m.Msg == (int)MouseMessages.WM_MOUSEMOVE ||
                m.Msg == (int)MouseMessages.WM_LBUTTONDOWN ||
                m.Msg == (int)MouseMessages.WM_LBUTTONUP ||
                m.Msg == (int)MouseMessages.WM_LBUTTONDBLCLK ||
                m.Msg == (int)MouseMessages.WM_RBUTTONDOWN ||
                m.Msg == (int)MouseMessages.WM_RBUTTONUP ||
                m.Msg == (int)MouseMessages.WM_RBUTTONDBLCLK ||
                m.Msg == (int)MouseMessages.WM_MBUTTONDOWN ||
                m.Msg == (int)MouseMessages.WM_MBUTTONUP ||
                m.Msg == (int)MouseMessages.WM_MBUTTONDBLCLK ||
                m.Msg == (int)MouseMessages.WM_MOUSEWHEEL ||
                m.Msg == (int)MouseMessages.WM_MOUSEHWHEEL)
            {
                // Marks the message handled with a zero result and returns before base.WndProc, so
                // the control never sees it.
                m.Result = IntPtr.Zero;
                return;
            }

            base.WndProc(ref m);
        }
    }
}
