/*
 * Walks up an editor control's parent chain to the nearest InternalGridControl and sends it the
 * EditorClosing window message. The grid's WndProc answers by refreshing if a property change is
 * pending; here the grid is also refreshed when SendMessage returns nonzero.
 */
using System.Windows.Forms;

namespace NORRIRA.Windows.Forms
{
    internal class EditorControlHelper
    {
        /// <summary>
        /// Message id sent by SignalControlClose and matched in InternalGridControl.WndProc.
        /// </summary>
        public const int EditorClosing = 1057;

        private EditorControlHelper()
        {
        }

        public static void SignalControlClose(Control gridControl)
        {
            if (gridControl != null)
            {
                var parentControl = gridControl.Parent;
                while (parentControl != null)
                {
                    // Exact type match, so subclasses of InternalGridControl are passed over.
                    if (parentControl.GetType() == typeof(InternalGridControl))
                        break;
                    parentControl = parentControl.Parent;
                }
                if (parentControl == null) return;
                var handle = parentControl.Handle;
                if (WindowsNativeMethods.SendMessage(handle.ToInt32(), EditorClosing, 0, 0) != 0)
                {
                    parentControl.Refresh();
                }
            }
        }
    }
}
