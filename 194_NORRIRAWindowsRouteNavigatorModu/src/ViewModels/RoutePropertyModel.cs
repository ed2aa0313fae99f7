using System.Globalization;
using NORRIRA.DataModel;
using NORRIRA.Windows.RouteNavigatorModule.Services;

namespace NORRIRA.Windows.RouteNavigatorModule.ViewModels
{
    /// <summary>
    /// One setting or summary property of a route service, its value as the formatter writes it.
    /// </summary>
    public class RoutePropertyModel
    {
        private readonly Property property;
        private readonly IValueFormatter formatter;

        public RoutePropertyModel(Property property, IValueFormatter formatter)
        {
            this.property = property;
            this.formatter = formatter;
        }

        public string Name
        {
            get { return this.property.Name; }
        }

        public string Value
        {
            get { return this.property.Value == null ? string.Empty : this.formatter.ToString(this.property.Value, CultureInfo.CurrentCulture); }
        }
    }
}
