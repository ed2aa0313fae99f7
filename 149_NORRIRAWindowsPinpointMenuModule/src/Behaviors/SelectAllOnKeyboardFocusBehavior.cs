/*
 * Makes a text box select all of its text whenever it is about to take keyboard focus. OnAttached
 * hooks the preview focus event and OnDetaching unhooks it, so the handler lives only while the
 * behavior is attached.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Input;
using System.Windows.Interactivity;

namespace NORRIRA.Windows.PinpointMenuModule.Behaviors
{
    public class SelectAllOnKeyboardFocusBehavior : Behavior<TextBoxBase>
    {
        protected override void OnAttached()
        {
            base.OnAttached();

            var textbox = this.AssociatedObject;
            textbox.PreviewGotKeyboardFocus += OnTextBoxPreviewGotKeyboardFocus;
        }

        protected override void OnDetaching()
        {
            base.OnDetaching();

            var textbox = this.AssociatedObject;
            textbox.PreviewGotKeyboardFocus -= OnTextBoxPreviewGotKeyboardFocus;
        }

        /// <summary>
        /// The handler is static and takes its text box from the sender, so one handler serves
        /// every attached instance.
        /// </summary>
        private static void OnTextBoxPreviewGotKeyboardFocus(object sender, 
                                                             KeyboardFocusChangedEventArgs e)
        {
            var textbox = sender as TextBoxBase;
            
            if (textbox != null)
            {
                // SelectAll is queued on the dispatcher so it runs after the focus change has been
                // handled, not inside the preview event.
                textbox.Dispatcher.BeginInvoke((System.Action)delegate
                {
                    textbox.SelectAll();
                }); 
            }
        }
    }
}
