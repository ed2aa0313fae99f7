/*
 * Keeps an ordered list of regions and exposes it read-only. It finds the first region whose
 * polygon contains a position and checks pairwise that no two region polygons overlap.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;

namespace NORRIRA.Business.Positioning
{
public class GeographicalRegionSet
{
    public GeographicalRegionSet(IEnumerable<GeographicalRegion> regions = null)
    {
        regionList = new List<GeographicalRegion>();

        if (regions != null)
        {
            // The given sequence is copied into a new list, so later changes to that sequence do
            // not affect the set.
            regionList = new List<GeographicalRegion>(regions);
        }
    }

    public ReadOnlyCollection<GeographicalRegion> Regions
    {
        get { return regionList.AsReadOnly(); }
    }

    public void Add(GeographicalRegion newRegion)
    {
        regionList.Add(newRegion);
    }

    public GeographicalRegion GetRegionContaining(GeographicalPosition position)
    {
        // When regions overlap, the one added earliest wins. Returns null when no region contains
        // the position.
        return regionList.FirstOrDefault(reg => reg.Polygon.Contains(position));
    }

    public bool AllRegionsAreDistinct
    {
        get
        {
            var regionCount = regionList.Count;

            if (regionCount < 2)
            {
                return true;
            }

            // Tests each pair once, because j starts after i, so n regions need up to n(n-1)/2
            // overlap tests. For example, 4 regions give 6 tests.
            for (var i = 0; i < regionCount - 1; ++i)
            {
                var currentRegion = regionList[i];
                var foundRegion = false;

                for (var j = i + 1; j < regionCount; ++j)
                {
                    if (currentRegion.Polygon.Overlaps(regionList[j].Polygon))
                    {
                        foundRegion = true;
                        break;
                    }
                }

                if (foundRegion)
                {
                    return false;
                }
            }

            return true;
        }
    }

    private readonly List<GeographicalRegion> regionList;
}
}
