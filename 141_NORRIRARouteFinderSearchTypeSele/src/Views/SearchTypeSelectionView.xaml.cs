/*
 * Code-behind of the rule list view, which holds the view model in DataContext. Selection changes
 * and focus on the list are forwarded to RaiseSelectionChange, so the chosen rule is published to
 * other subscribers.
 */
using System.Windows;
using System.Windows.Controls;
using NORRIRA.RouteFinder.Common;
using NORRIRA.RouteFinder.SearchTypeSelection.ViewModels;

namespace NORRIRA.RouteFinder.SearchTypeSelection.Views
{
    /// <summary>
    /// Interaction logic for SearchTypeSelectionView.xaml
    /// </summary>
    public partial class SearchTypeSelectionView : UserControl
    {
        public SearchTypeSelectionView(SearchTypeSelectionViewModel model)
        {
            // DataContext is set before InitializeComponent, so bindings resolve against the view
            // model as soon as the XAML loads.
            Model = model;
            InitializeComponent();
        }

        public SearchTypeSelectionView()
        {
            // This constructor leaves DataContext unset, and both handlers below require Model to
            // be non-null.
            InitializeComponent();
        }

        public SearchTypeSelectionViewModel Model { get { return DataContext as SearchTypeSelectionViewModel; } set { DataContext = value; } }

        private void ListView_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // Only the first newly added item is published; a pure deselection publishes nothing.
            if (e.AddedItems.Count > 0)
                Model.RaiseSelectionChange(e.AddedItems[0] as ISearchRule);
        }

        private void SearchTypeListView_GotFocus(object sender, RoutedEventArgs e)
        {
            // GotFocus bubbles up from child elements, so only focus whose Source is the ListView
            // itself republishes the current selection, which may be null.
            var listView = e.Source as ListView;
            if(listView != null)
                Model.RaiseSelectionChange(listView.SelectedItem as ISearchRule);
        }
    }
}
