/*
 * Keeps the area polygon for a position search rule. Map locations passed to SetPoints are stored
 * as geographical positions, and when a search begins they replace the rule's polygon. The four
 * area properties are bindable values set through SetProperty, and the polygon copy does not read
 * them.
 */
using System.Collections.Generic;
using System.Linq;
using Microsoft.Maps.MapControl.WPF;
using NORRIRA.Business.Positioning;
using NORRIRA.RouteFinder.Common;
using NORRIRA.RouteFinder.Common.SearchRules;

namespace NORRIRA.RouteFinder.SearchConfiguration.ViewModels
{
    public class PositionSearchConfigurationViewModel : SearchConfigurationViewModelBase<PositionSearchRule>
    {
        readonly ISearchManager searchManager;
        double _areaHeight;
        double _areaWidth;
        double _areaBeginY;
        double _areaBeginX;
        readonly List<GeographicalPosition> geographicalPositions;
        public PositionSearchConfigurationViewModel(ISearchManager searchManager)
        {
            this.searchManager = searchManager;
            this.geographicalPositions = new List<GeographicalPosition>();
            this.searchManager.SearchStarted += OnSearchStarted;
        }
        public double AreaBeginX { get { return _areaBeginX; } set { SetProperty(ref _areaBeginX, value); } }
        public double AreaBeginY { get { return _areaBeginY; } set { SetProperty(ref _areaBeginY, value); } }
        public double AreaWidth { get { return _areaWidth; } set { SetProperty(ref _areaWidth, value); } }
        public double AreaHeight { get { return _areaHeight; } set { SetProperty(ref _areaHeight, value); } }
        /// <summary>
        /// Each call replaces the stored points entirely, so an empty list leaves the next search
        /// with an empty polygon.
        /// </summary>
        internal void SetPoints(List<Location> locations)
        {
            geographicalPositions.Clear();
            // Each map location's latitude and longitude are wrapped in the positioning types, in
            // the same order as the list.
            geographicalPositions.AddRange(locations.Select(loc => new GeographicalPosition(new Latitude(loc.Latitude), new Longitude(loc.Longitude))));
        }
        void OnSearchStarted(object sender, System.EventArgs eventArgs)
        {
            // Clearing first means the rule holds exactly the points from the latest SetPoints
            // call, not points gathered across searches.
            Rule.Polygon.Clear();
            Rule.Polygon.AddRange(geographicalPositions);
        }
    }
}
