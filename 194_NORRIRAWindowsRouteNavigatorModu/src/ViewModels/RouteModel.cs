using System.ComponentModel;
using System.IO;
using NORRIRA.Domain.Components;
using NORRIRA.Domain.Route;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Windows.RouteNavigatorModule.ViewModels
{
    /// <summary>
    /// One opened route in the route navigator, wrapping its <see cref="IRouteReader"/>.
    /// </summary>
    public class RouteModel : INotifyPropertyChanged
    {
        private readonly IRouteReader reader;

        public event PropertyChangedEventHandler PropertyChanged = (sender, arg) => { };

        public RouteModel(IRouteReader reader)
        {
            this.reader = reader;
        }

        public Identity Identity
        {
            get { return reader.Identity; }
        }

        public string RouteFilePath
        {
            get { return reader.Uri == null ? null : reader.Uri.LocalPath; }
        }

        public string FileName
        {
            get { return RouteFilePath == null ? null : Path.GetFileName(RouteFilePath); }
        }

        /// <summary>
        /// A provider of this route got another label: what is shown of the route is read again.
        /// </summary>
        internal void OnLabelChanged(object sender, LabelChangedEventArgs e)
        {
            PropertyChanged(this, new PropertyChangedEventArgs(string.Empty));
        }
    }
}
