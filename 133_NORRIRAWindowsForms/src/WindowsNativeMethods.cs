using System;
using System.Reflection;
using System.Windows.Forms;

namespace NORRIRA.Windows.Forms
{
    /// <summary>
    /// Stand-in for user32's SendMessage: delivers the message to the window procedure of the control that owns the
    /// window handle, in this process, and returns the procedure's result.
    /// </summary>
    internal static class WindowsNativeMethods
    {
        private static readonly MethodInfo WndProc =
            typeof(Control).GetMethod("WndProc", BindingFlags.Instance | BindingFlags.NonPublic);

        internal static int SendMessage(int hWnd, int msg, int wParam, int lParam)
        {
            var control = Control.FromHandle(new IntPtr(hWnd));
            if (control == null)
            {
                return 0;
            }
            var message = Message.Create(new IntPtr(hWnd), msg, new IntPtr(wParam), new IntPtr(lParam));
            var args = new object[] { message };
            WndProc.Invoke(control, args);
            return ((Message)args[0]).Result.ToInt32();
        }
    }
}
