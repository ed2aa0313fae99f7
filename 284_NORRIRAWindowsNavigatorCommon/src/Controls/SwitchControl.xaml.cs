namespace NORRIRA.Windows.NavigatorCommon.Controls
{
    using System.Collections.Specialized;
    using System.Linq;
    using System.Windows;
    using System.Windows.Controls;

    /// <summary>
    /// Represents a control with fancy arrow buttons to navigate between several items, i.e.
    /// a carousel.
    /// </summary>
    public partial class SwitchControl : ItemsControl
    {
        private TextBlock header;

        /// <summary>
        /// Initializes a new instance of the <see cref="SwitchControl"/> class.
        /// </summary>
        public SwitchControl()
        {
            InitializeComponent();
        }

        /// <summary>
        /// When overridden in a derived class, is invoked whenever application code or internal
        /// processes (such as a rebuilding layout pass) call <see cref="M:System.Windows.Controls.Control.ApplyTemplate" />.
        /// In simplest terms, this means the method is called just before a UI element displays in
        /// an application. For more information, see Remarks.
        /// </summary>
        public override void OnApplyTemplate()
        {
            base.OnApplyTemplate();
            this.header = this.GetTemplateChild("PART_Header") as TextBlock;
            // When present, the current item is expected to be a FrameworkElement with a non-null
            // Tag. The header shows that Tag as text.
            var current = this.Items.CurrentItem as FrameworkElement;
            if (current != null)
            {
                this.header.Text = current.Tag.ToString();
            }
        }

        /// <summary>
        /// Called when the items collection has changed.
        /// </summary>
        /// <param name="e">The <see cref="System.Collections.Specialized.NotifyCollectionChangedEventArgs"/> instance containing the event data.</param>
        protected override void OnItemsChanged(NotifyCollectionChangedEventArgs e)
        {
            if (e.Action == NotifyCollectionChangedAction.Add)
            {
                // Handled newly added items
                foreach (var newItem in e.NewItems.OfType<FrameworkElement>())
                {
                    // New items start hidden, because only the current item is ever shown.
                    newItem.Visibility = Visibility.Collapsed;
                }
            }

            // CurrentItem is null when no item is current yet, such as on first fill or a new
            // ItemsSource. In that case every item is hidden and the first is shown.
            if (this.Items.CurrentItem == null)
            {
                // Handle newly added source collection
                var items = this.Items.SourceCollection.OfType<FrameworkElement>();
                foreach (var item in items)
                {
                    item.Visibility = Visibility.Collapsed;
                }

                // Display the first item visible
                if (this.Items.MoveCurrentToFirst())
                {
                    (this.Items.CurrentItem as FrameworkElement).Visibility = Visibility.Visible;
                }
            }

            base.OnItemsChanged(e);
        }

        private void OnNavigateLeft(object sender, RoutedEventArgs e)
        {
            this.OnNavigate(true);
        }

        private void OnNavigateRight(object sender, RoutedEventArgs e)
        {
            this.OnNavigate(false);
        }

        /// <summary>
        /// Hides the current item, steps once and shows the new item, wrapping at both ends. Left
        /// from the first item goes to the last, and right from the last goes to the first. The
        /// header follows the new item's Tag.
        /// </summary>
        private void OnNavigate(bool navigateLeft)
        {
            var currentItem = this.Items.CurrentItem as FrameworkElement;
            if (currentItem == null)
            {
                return;
            }

            currentItem.Visibility = Visibility.Collapsed;

            // Move between previous and next items, honoring the edge of the items collection.
            if (navigateLeft)
            {
                // MoveCurrentToPrevious returns false after stepping before the first item, so the
                // position wraps to the last.
                if (!this.Items.MoveCurrentToPrevious())
                {
                    this.Items.MoveCurrentToLast();
                }
            }
            else
            {
                // MoveCurrentToNext returns false after stepping past the last item, so the
                // position wraps to the first.
                if (!this.Items.MoveCurrentToNext())
                {
                    this.Items.MoveCurrentToFirst();
                }
            }

            var newItem = this.Items.CurrentItem as FrameworkElement;
            newItem.Visibility = Visibility.Visible;
            this.header.Text = newItem.Tag.ToString();
        }
    }
}
