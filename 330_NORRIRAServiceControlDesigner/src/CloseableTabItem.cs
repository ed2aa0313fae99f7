/*
 * A tab item whose template close button raises a bubbling CloseTab routed event. A parent
 * element, such as the tab control, can handle it and remove the tab; the item never removes
 * itself.
 */
using System.Windows;
using System.Windows.Controls;

namespace NORRIRA.ServiceControl.Designer
{
    public class CloseableTabItem : TabItem
    {
        public static readonly RoutedEvent CloseTabEvent = EventManager.RegisterRoutedEvent(
            "CloseTab",
            RoutingStrategy.Bubble,
            typeof(RoutedEventHandler),
            typeof(CloseableTabItem));

        public event RoutedEventHandler CloseTab
        {
            add { this.AddHandler(CloseTabEvent, value); }
            remove { this.RemoveHandler(CloseTabEvent, value); }
        }

        static CloseableTabItem()
        {
            // WPF now looks up a theme style keyed to CloseableTabItem instead of TabItem, and
            // that template supplies the PART_Close button.
            DefaultStyleKeyProperty.OverrideMetadata(typeof(CloseableTabItem), new FrameworkPropertyMetadata(typeof(CloseableTabItem)));
        }

        public override void OnApplyTemplate()
        {
            base.OnApplyTemplate();

            var closeButton = this.GetTemplateChild("PART_Close") as Button;
            // A template without PART_Close is accepted; the tab then simply never raises
            // CloseTab.
            if (closeButton != null)
            {
                closeButton.Click += new RoutedEventHandler(OnCloseButtonClick);
            }
        }

        private void OnCloseButtonClick(object sender, RoutedEventArgs e)
        {
            this.RaiseEvent(new RoutedEventArgs(CloseTabEvent, this));
        }
    }
}
