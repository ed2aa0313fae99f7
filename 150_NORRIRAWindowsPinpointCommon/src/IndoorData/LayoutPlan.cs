#region Usings

using System;
using System.Collections.ObjectModel;
using System.IO;
using Microsoft.Practices.Prism.Mvvm;
using NORRIRA.Components;

#endregion

namespace NORRIRA.Windows.Pinpoint.Common.IndoorData
{
    /// <summary>
    /// A floor of a building: its image, the tab file that places the image, and the routes walked on it.
    /// Written from its callers (the indoor data readers and writers, the storage, the menu and map modules), which
    /// stood nowhere; the Pocket properties (zoom, map width, angle, position valid) are kept as read.
    /// </summary>
    public class LayoutPlan : BindableBase
    {
        private readonly ObservableCollection<RouteBase> routes;

        private string name;

        public LayoutPlan()
            : this(string.Empty)
        {
        }

        public LayoutPlan(string name)
        {
            this.name = name;
            this.routes = new ObservableCollection<RouteBase>();
            this.Routes = new ReadOnlyObservableCollection<RouteBase>(this.routes);
            this.Guid = Guid.NewGuid();
        }

        public string Name
        {
            get { return this.name; }
            set { this.SetProperty(ref this.name, value, "Name"); }
        }

        public Guid Guid { get; set; }

        /// <summary>Gets or sets the image file of the plan.</summary>
        public FileInfo Image { get; set; }

        /// <summary>Gets or sets the tab file that places the image; null or invalid where the plan is not positioned.</summary>
        public TabFile TabFileData { get; set; }

        /// <summary>Gets or sets the height of the floor in metres, if known.</summary>
        public float? Height { get; set; }

        public string Thumbnail { get; set; }

        public FileInfo TransmitterFile { get; set; }

        public ReadOnlyCollection<string> RawTransmitterData { get; set; }

        public int ImageWidth { get; set; }

        public int ImageHeight { get; set; }

        public int ZoomLevel { get; set; }

        public int MapWidth { get; set; }

        public int PositionValid { get; set; }

        public int Angle { get; set; }

        public ReadOnlyObservableCollection<RouteBase> Routes { get; private set; }

        /// <summary>Gets a value indicating whether a valid tab file places the image.</summary>
        public bool IsPositioned
        {
            get { return this.TabFileData != null && this.TabFileData.IsValid; }
        }

        public void AddRoute(RouteBase route)
        {
            this.routes.Add(route);
        }

        public void RemoveRoute(RouteBase route)
        {
            this.routes.Remove(route);
        }

        public string GetImageNameWithoutExtension()
        {
            return this.Image == null ? this.Name : Path.GetFileNameWithoutExtension(this.Image.Name);
        }

        public override string ToString()
        {
            return !string.IsNullOrEmpty(this.Name) ? this.Name : "Unknown name";
        }
    }
}
