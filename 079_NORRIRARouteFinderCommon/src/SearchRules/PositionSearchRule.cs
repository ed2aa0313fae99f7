using System.Linq;
using System.Collections.Generic;

using NORRIRA.Business.Positioning;
using NORRIRA.RouteFinder.Common.Events;

namespace NORRIRA.RouteFinder.Common.SearchRules
{
    public class PositionSearchRule : SearchRuleBase
    {
        public PositionSearchRule()
            : base(SearchType.GeographicalArea, "Position", "Routes whose track passes through the area.")
        {
            this.Polygon = new List<GeographicalPosition>();
        }

        public List<GeographicalPosition> Polygon { get; private set; }

        /// <summary>
        /// A route matches when a position of its track lies in the polygon. Written from the rule's polygon and
        /// the route's track (<see cref="TrpInfo.Track"/>), as the other rules are.
        /// </summary>
        protected override SearchResult OnExecute(SearchContext context)
        {
            var result = new SearchResult(context.TrpInfo);
            try
            {
                var area = new GeographicalPolygon();
                this.Polygon.ForEach(area.AddGeographicalPositionWithoutValidating);
                result.IsMatch = context.TrpInfo.Track.Any(area.Contains);
                if (result.IsMatch)
                {
                    this.AddMatch(result);
                }
            }
            catch (System.Exception exception)
            {
                result = new SearchResult(new SearchException(context.TrpInfo.TrpPath, exception.Message, exception));
            }

            return result;
        }

        protected override string OnValidate()
        {
            return this.Polygon.Any() ? string.Empty : ResourceHandlingService.GetString("", 5635);
        }
    }
}
