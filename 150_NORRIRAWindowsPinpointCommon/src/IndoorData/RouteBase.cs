#region Usings

using System.IO;
using Microsoft.Practices.Prism.Mvvm;

#endregion

namespace NORRIRA.Windows.Pinpoint.Common.IndoorData
{
    /// <summary>
    /// BindableBase.SetProperty raises PropertyChanged for Name only when the value actually
    /// changes.
    /// </summary>
    public abstract class RouteBase : BindableBase
    {
        private string name;

        public override string ToString()
        {
            if (!string.IsNullOrEmpty(Name))
            {
                return Name;
            }
            return "Unknown name";
        }

        /// <summary>
        /// Gets or sets the name of the route.
        /// </summary>
        /// <value>The name.</value>
        public string Name
        {
            get { return name; }
            set { SetProperty(ref name, value, "Name"); }
        }

        /// <summary>
        /// Gets or sets the name of the file this route was read from.
        /// </summary>
        /// <value>The file he was read from.</value>
        public FileInfo WaypointFile { get; set; }
        /// <summary>
        /// Waypoints and RouteType are fixed at construction, and only the collection's contents
        /// can change.
        /// </summary>
        public WaypointCollection Waypoints { get; private set; }
        public RouteType RouteType { get; private set; }

        /// <summary>
        /// A route without a name gets an empty string, so ToString shows "Unknown name".
        /// </summary>
        protected RouteBase(RouteType routeType):this(routeType, string.Empty)
        { }

        protected RouteBase(RouteType routeType, string name)
        {
            RouteType = routeType;
            Name = name;            
            Waypoints = new WaypointCollection();
        }
    }
}
