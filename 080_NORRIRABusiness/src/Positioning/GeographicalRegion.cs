/*
 * Pairs a non-empty name with a closed GeographicalPolygon and checks both once in the
 * constructor. The private setters keep them fixed afterwards.
 */
using System;

using NORRIRA.Core;

namespace NORRIRA.Business.Positioning
{
public class GeographicalRegion
{
    public GeographicalRegion(string name, GeographicalPolygon polygon)
    {
        if (string.IsNullOrEmpty(name))
        {
            // An empty name also throws ArgumentNullException, not ArgumentException.
            throw new ArgumentNullException("name");
        }
        if (polygon == null)
        {
            throw new ArgumentNullException("polygon");
        }
        if (!polygon.IsClosed)
        {
            throw new ArgumentException("The polygon must be closed", "polygon");
        }

        Name = name;
        Polygon = polygon;
    }

    public string Name { get; private set; }
    public GeographicalPolygon Polygon { get; private set; }
}
}
