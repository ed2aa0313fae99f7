using System.Linq;
using System.Collections.Generic;

using NORRIRA.Business.Positioning;
using NORRIRA.RouteFinder.Common.Events;

namespace NORRIRA.RouteFinder.Common.SearchRules
{
    public class PositionSearchRule : SearchRuleBase
    {
        public List<GeographicalPosition> Polygon { get; private set; }

        protected override string OnValidate()
        {
            return this.Polygon.Any() ? string.Empty : ResourceHandlingService.GetString("", 5635);
        }
    }
}
