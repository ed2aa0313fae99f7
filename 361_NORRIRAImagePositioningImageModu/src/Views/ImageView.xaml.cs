/*
 * Hosts a WPF view that hands its XAML-named 3D viewport, mesh and transform to the view model
 * once the control has loaded. Resize and left-button and mouse-move events are forwarded to the
 * same view model, which holds the interaction and rendering logic.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using NORRIRA.ImagePositioning.ImageModule.ViewModels;

namespace NORRIRA.ImagePositioning.ImageModule.Views
{
    /// <summary>
    /// ImageView.xaml 的交互逻辑
    /// </summary>
    public partial class ImageView : UserControl
    {
        public ImageView()
        {
            InitializeComponent();
        }

        public ImageView(ImageViewModel imageViewModel)
        {
            this.DataContext = imageViewModel;
            this.Model = imageViewModel;
            // Setup waits for Loaded because the named elements are only fully laid out in the
            // visual tree by then.
            this.Loaded += (s, e) =>
            {
                this.Model.Initialize3DEnvironment(this.viewport3D, this.mesh, this.xform);
            };
            this.SizeChanged += (s, e) =>
            {
                this.Model.OnSizeChanged();
            };
            // The handlers attached above read the named fields only when their events fire, so
            // creating those fields here, afterwards, is enough.
            InitializeComponent();
        }

        public ImageViewModel Model { get; set; }

        protected override void OnMouseLeftButtonDown(MouseButtonEventArgs e)
        {
            // The base handler runs before the view model so the control's standard processing
            // comes first.
            base.OnMouseLeftButtonDown(e);
            this.Model.OnMouseLeftButtonDown(e);
        }

        protected override void OnMouseLeftButtonUp(MouseButtonEventArgs e)
        {
            base.OnMouseLeftButtonUp(e);
            this.Model.OnMouseLeftButtonUp(e);
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            this.Model.OnMouseMove(e);
        }
    }
}
