/*
 * Code-behind for the events view; the parameterless constructor only loads the XAML.
 */
using System.Windows.Controls;
using NORRIRA.RouteDiary.EventsModule.ViewModels;

namespace NORRIRA.RouteDiary.EventsModule.Views
{
    public partial class EventView : UserControl
    {
        public EventView()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Chaining to this() loads the XAML first, so the bindings it defines resolve against this
        /// model once it becomes the DataContext.
        /// </summary>
        public EventView(EventViewModel model) : this()
        {
            Model = model;
            DataContext = model;
        }

        private EventViewModel model;
        public EventViewModel Model
        {
            get { return model; }
            set { model = value; }
        }
    }
}
