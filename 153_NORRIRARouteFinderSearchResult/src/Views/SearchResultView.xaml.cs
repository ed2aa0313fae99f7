/*
 * Code-behind for a WPF list of search results that lets the user drag selected items out as file
 * paths, sort by clicking column headers, and passes selection changes to the view model. A header
 * click toggles direction, looks up a comparer by the header text in a repository filled by the
 * model-taking constructor, and swaps in an arrow template. Mouse down records the press point and
 * remembers a click on an already selected item, mouse move starts the drag, and mouse up clears
 * the selection if such an item was remembered.
 */
using System.ComponentModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Data;
using System.Windows.Input;
using System.Windows.Markup;
using NORRIRA.RouteFinder.Common;
using NORRIRA.RouteFinder.SearchResult.Utility;
using NORRIRA.RouteFinder.SearchResult.ViewModels;

namespace NORRIRA.RouteFinder.SearchResult.Views
{
    /// <summary>
    ///     <see cref="SearchResultView" />
    /// </summary>
    public partial class SearchResultView : UserControl
    {
        /// <summary>
        /// Maps column header text to comparisons; only the model-taking constructor registers any.
        /// </summary>
        private readonly SortMethodRepository<TrpInfo> sortMethodRepository;
        /// <summary>
        /// Press point relative to the root element, used to measure drag distance.
        /// </summary>
        private Point mouseDownLocation;
        /// <summary>
        /// Set on mouse down only when the clicked item was already selected, cleared on mouse up.
        /// </summary>
        private ListViewItem lastSelectedListBoxItem;
        private ListSortDirection lastDirection;
        private GridViewColumnHeader lastHeaderClicked;

        /// <summary>
        ///     <see cref="SearchResultView" />
        /// </summary>
        /// <param name="model">The view model.</param>
        public SearchResultView(SearchResultViewModel model)
        {
            sortMethodRepository = new SortMethodRepository<TrpInfo>();
            // Overriding the default on FrameworkElement affects every element in the process, so
            // bindings format dates and numbers in the current culture instead of the WPF en-US
            // default.
            FrameworkElement.LanguageProperty.OverrideMetadata(
                typeof(FrameworkElement),
                new FrameworkPropertyMetadata(
                    XmlLanguage.GetLanguage(System.Globalization.CultureInfo.CurrentCulture.IetfLanguageTag)));
            Model = model;

            InitializeComponent();
            // Keys must match the column header strings exactly, because the header text is the
            // lookup key when sorting.
            sortMethodRepository.RegisterSortMethod("Name", (a, b) => string.Compare(a.TrpPath.Name, b.TrpPath.Name, System.StringComparison.CurrentCulture));
            // Orders by the number of tags, not their content.
            sortMethodRepository.RegisterSortMethod("Tags", (a, b) => a.Tags.Count().CompareTo(b.Tags.Count()));
            sortMethodRepository.RegisterSortMethod("Start Time", (a, b) => a.StartTime.CompareTo(b.StartTime));
            sortMethodRepository.RegisterSortMethod("End Time", (a, b) => a.StopTime.CompareTo(b.StopTime));
            sortMethodRepository.RegisterSortMethod("File Size", (a, b) => a.FileSize.CompareTo(b.FileSize));
        }

        /// <summary>
        ///     <see cref="SearchResultView" />
        /// </summary>
        public SearchResultView()
        {
            this.sortMethodRepository = new SortMethodRepository<TrpInfo>();
            this.InitializeComponent();
        }

        /// <summary>
        /// Gets or sets the Model.
        /// </summary>
        public SearchResultViewModel Model
        {
            get
            {
                return this.DataContext as SearchResultViewModel;
            }

            set
            {
                this.DataContext = value;
            }
        }

        /// <summary>
        /// Marking the event handled keeps the ListView from collapsing a multi-selection to one
        /// item, so the whole selection can still be dragged.
        /// </summary>
        private void ListViewPreviewMouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            mouseDownLocation = e.GetPosition(null);
            ListViewItem item = GetListBoxItem(e.OriginalSource as FrameworkElement);

            if (item != null && item.IsSelected)
            {
                lastSelectedListBoxItem = item;
                e.Handled = true;
            }
        }

        /// <summary>
        /// Starts a file drag once the pointer moves far enough with the left button held.
        /// </summary>
        private void ListViewMouseMove(object sender, MouseEventArgs e)
        {
            var listView = e.Source as ListView;

            if (listView == null)
            {
                return;
            }

            // Column resize grippers are thumbs, so resizing a column never starts a drag.
            var thumb = e.OriginalSource as Thumb;
            if (thumb != null)
            {
                return;
            }

            if (e.LeftButton == MouseButtonState.Pressed)
            {
                Vector diff = mouseDownLocation - e.GetPosition(null);

                // For example, if the minimum distance is 4 and the pointer moves 5 pixels right,
                // diff.X is -5, its absolute value exceeds 4, and the drag begins.
                if (System.Math.Abs(diff.X) > SystemParameters.MinimumHorizontalDragDistance ||
                    System.Math.Abs(diff.Y) > SystemParameters.MinimumVerticalDragDistance)
                {
                    if (listView.SelectedItems.Count > 0)
                    {
                        // FileDrop with full paths lets drop targets treat the items as files; the
                        // cast requires every selected item to be a TrpInfo.
                        var dataObject = new DataObject(DataFormats.FileDrop, listView.SelectedItems.Cast<TrpInfo>()
                                                                                        .Select(info => info.TrpPath.FullName)
                                                                                        .ToArray());

                        DragDrop.DoDragDrop(listView, dataObject, DragDropEffects.Copy);
                    }
                }
            }
        }

        /// <summary>
        /// Clicking an already selected item without dragging ends with the entire selection
        /// cleared, not just that item selected.
        /// </summary>
        private void ListViewPreviewMouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            if (lastSelectedListBoxItem != null)
            {
                var listView = e.Source as ListView;

                if (listView != null)
                {
                    listView.SelectedItems.Clear();
                    listView.SelectedItem = null;
                    lastSelectedListBoxItem = null;
                }
            }
        }

        /// <summary>
        /// Climbs through the templated parent first, then the logical parent, and returns null
        /// when no ListViewItem is reached, such as a click on empty space.
        /// </summary>
        private static ListViewItem GetListBoxItem(FrameworkElement frameworkElement)
        {
            while (frameworkElement != null)
            {
                var listBoxItem = frameworkElement as ListViewItem;
                if (listBoxItem != null)
                {
                    return listBoxItem;
                }

                var parent = frameworkElement.TemplatedParent ?? frameworkElement.Parent;
                frameworkElement = parent as FrameworkElement;
            }

            return null;
        }

        /// <summary>
        /// Clicking a new column sorts ascending; clicking the same column again flips the
        /// direction, so three clicks give ascending, descending, ascending.
        /// </summary>
        private void GridViewColumnHeaderClickedHandler(object sender, RoutedEventArgs e)
        {
            GridViewColumnHeader headerClicked = e.OriginalSource as GridViewColumnHeader;

            ListView listView = e.Source as ListView;

            if (headerClicked == null || listView == null)
            {
                return;
            }

            // The padding header fills the space past the last column and has no column to sort.
            if (headerClicked.Role == GridViewColumnHeaderRole.Padding)
            {
                return;
            }

            if (this.lastHeaderClicked != headerClicked)
            {
                this.lastDirection = ListSortDirection.Ascending;
            }
            else
            {
                if (this.lastDirection == ListSortDirection.Ascending)
                {
                    this.lastDirection = ListSortDirection.Descending;
                }
                else
                {
                    this.lastDirection = ListSortDirection.Ascending;
                }
            }

            // A header that is not a string yields a null key.
            string headerString = headerClicked.Column.Header as string;
            this.Sort(listView, headerString, this.lastDirection);

            if (this.lastDirection == ListSortDirection.Ascending)
            {
                headerClicked.Column.HeaderTemplate =
                    this.Resources["HeaderTemplateArrowUp"] as DataTemplate;
            }
            else
            {
                headerClicked.Column.HeaderTemplate =
                    this.Resources["HeaderTemplateArrowDown"] as DataTemplate;
            }

            // Removes the arrow from the previously sorted column so only one column shows it.
            if (this.lastHeaderClicked != headerClicked)
            {
                if (this.lastHeaderClicked != null)
                {
                    this.lastHeaderClicked.Column.HeaderTemplate = null;
                }
            }

            this.lastHeaderClicked = headerClicked;
        }

        private void Sort(ListView listView, string header, ListSortDirection direction)
        {
            // The cast requires the default view to be a ListCollectionView, which holds for
            // list-based item sources.
            var items = (ListCollectionView)CollectionViewSource.GetDefaultView(listView.ItemsSource);

            // Setting CustomSort replaces any SortDescriptions on the view.
            items.CustomSort = this.sortMethodRepository.GetComparer(header, direction);

            listView.Items.Refresh();
        }

        private void ListViewSelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            ListView typeArrayMemberListView = e.Source as ListView;

            if (typeArrayMemberListView != null)
            {
                // Requires the DataContext to be a SearchResultViewModel, since Model is null
                // otherwise.
                this.Model.RaiseSelectionChanged(typeArrayMemberListView.SelectedItems.Cast<TrpInfo>());
            }
        }
    }
}
