/*
 * A modal dialog that shows a caller-supplied list of SelectableItem objects and reports whether
 * the user confirmed. The list constructor stores the list and makes the window its own
 * DataContext, so the XAML binds to Items. The OK and Cancel handlers both go through CloseDialog,
 * which sets DialogResult before closing, so ShowDialog returns true or false.
 */
using System.Collections.Generic;
using System.Windows;
using NORRIRA.RouteFinder.SearchConfiguration.ViewModels;

namespace NORRIRA.RouteFinder.SearchConfiguration.Dialogs
{
    /// <summary>
    /// Interaction logic for ItemSelector.xaml
    /// </summary>
    public partial class ItemSelector : Window
    {
        #region Constructors

        /// <summary>
        /// This form sets no DataContext and leaves Items null, so bindings have nothing to show.
        /// </summary>
        public ItemSelector()
        {
            InitializeComponent();
        }

        public ItemSelector(List<SelectableItem> items)
        {
            InitializeComponent();
            Items = items;
            DataContext = this;
        }

        #endregion

        #region Variables

        private List<SelectableItem> _items;

        #endregion

        #region Properites

        public List<SelectableItem> Items
        {
            get
            {
                return _items;
            }
            set
            {
                _items = value;
            }
        }

        #endregion

        #region Event Handlers

        private void OkClick(object sender, RoutedEventArgs e)
        {
            CloseDialog(true);
        }

        private void CancelClick(object sender, RoutedEventArgs e)
        {
            CloseDialog(false);
        }

        #endregion

        #region Helper Methods

        private void CloseDialog(bool result)
        {
            DialogResult = result;
            Close();
        }

        #endregion
    }
}
