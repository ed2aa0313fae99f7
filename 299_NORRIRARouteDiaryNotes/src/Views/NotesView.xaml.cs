/*
 * Hosts the notes UI. The constructor that takes a view model stores it as Model and makes it the
 * DataContext, so XAML bindings reach its commands.
 */
using System.Windows;
using System.Windows.Controls;

using NORRIRA.RouteDiary.Notes.ViewModels;

namespace NORRIRA.RouteDiary.Notes.Views
{
    /// <summary>
    /// Interaction logic for NotesView.xaml
    /// </summary>
    public partial class NotesView : UserControl
    {
        /// <summary>
        /// Leaves Model and DataContext unset, so bindings resolve against any inherited context.
        /// </summary>
        public NotesView()
        {
            InitializeComponent();
        }

        public NotesViewModel Model
        {
            get;
            set;
        }

        public NotesView(NotesViewModel model)
        {
            InitializeComponent();
            Model = model;
            this.DataContext = Model;
            KeyDown += (sender, args) =>
            {
            };
        }
    }
}
