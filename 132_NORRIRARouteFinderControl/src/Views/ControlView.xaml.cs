/*
 * WPF user control for the search controls, with a ControlViewModel as its DataContext. The
 * injecting constructor gives that model this view's Dispatcher. The parameterless one leaves
 * DataContext unset, so Model returns null.
 */
using System.CodeDom.Compiler;
using System.Windows;
using System.Windows.Controls;
using NORRIRA.RouteFinder.Control.ViewModels;

namespace NORRIRA.RouteFinder.Control.Views
{
    /// <summary>
    /// Interaction logic for ControlView.xaml
    /// </summary>
    public partial class ControlView : UserControl
    {
        public ControlView(ControlViewModel model)
        {
            Model = model;
            InitializeComponent();
            Model.Dispatcher = this.Dispatcher;
        }

        public ControlView()
        {
            InitializeComponent();
        }

        public ControlViewModel Model
        {
            get { return DataContext as ControlViewModel; }
            set { DataContext = value; }
        }
    }
}
