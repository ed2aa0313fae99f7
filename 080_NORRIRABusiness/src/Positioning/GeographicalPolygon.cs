#region " Using "

using System;
using System.Collections.Generic;
using System.Linq;
using NORRIRA.DataModel;
using NORRIRA.Business.Properties;
using NORRIRA.Core;
using NORRIRA.Configuration;
using System.Collections.ObjectModel;
using System.Text;
using NORRIRA.Core.Serialization;

#endregion " Using "

namespace NORRIRA.Business.Positioning
{
    /// <summary>
    /// Represents an horizontal area represented by three or more geographical 
    /// positions linked sequentially to the next one, and the last one to the first one.
    /// </summary>
    [Serializable()]
    [Surrogate(typeof(GeographicalPolygonSurrogate))]
    public class GeographicalPolygon : GeographicalArea
    {
        private const double Tolerance = 0.001;

        /// <summary>
        /// Holds the positions composing this polygon. This collection 
        /// maintains the order of the positions as well as the cyclic aspect of the polygon
        /// </summary>
        private ComparableList<GeographicalPosition> m_positions;

        /// <summary>
        /// Holds a cached value of this this polygon's bounding box
        /// </summary>
        private GeographicalBox m_boundingBox = null;

        /// <summary>
        /// Holds the area of this polygon (if computed)
        /// </summary>
        private Area m_area = null;

        /// <summary>
        /// The error messages detected when the polygon was constructed
        /// </summary>
        private StringBuilder errors;

        /// <summary>
        /// Indicates if this polygon is valid
        /// </summary>
        private Boolean isValid;

        #region " Public Methods "

        /// <summary>
        /// Retturn a hash code for this object
        /// </summary>
        /// <returns>An object's integer hash code</returns>
        public override int GetHashCode()
        {
            return base.GetHashCode() ^ m_positions.GetHashCode();
        }

        /// <summary>
        /// Determines whether the specified Object is equal to the current Object
        /// </summary>
        /// <param name="obj">The Object to compare with the current Object</param>
        /// <returns>True if the specified Object is equal to the current Object; otherwise, false</returns>
        public override bool Equals(object obj)
        {
            return this.Equals(obj as GeographicalPolygon);
        }

        /// <summary>
        /// Determines whether the specified Object is equal to the current Object
        /// </summary>
        /// <param name="geographicalPolygon">The Object to compare with the current Object</param>
        /// <returns>True if the specified Object is equal to the current Object; otherwise, false</returns>
        public bool Equals(GeographicalPolygon geographicalPolygon)
        {
            return geographicalPolygon != null && this.m_positions.Equals(geographicalPolygon.m_positions);
        }

        #endregion

        #region " Public Properties "

        /// <summary>
        /// Gets the bounding box enclosing this polygon
        /// </summary>
        public override GeographicalBox BoundingBox
        {
            get
            {
                if (null == m_boundingBox)
                {
                    double minLat = 0;
                    double minLon = 0;
                    double maxLat = 0;
                    double maxLon = 0;
                    double heigh = 0;
                    double low = 0;

                    // Find the extreme points
                    foreach (GeographicalPosition pos in Positions)
                    {
                        if (minLat == 0)
                            minLat = pos.Latitude.DecimalDegreeWithDirection;
                        if (minLon == 0)
                            minLon = pos.Longitude.DecimalDegreeWithDirection;
                        if (maxLat == 0)
                            maxLat = pos.Latitude.DecimalDegreeWithDirection;
                        if (maxLon == 0)
                            maxLon = pos.Longitude.DecimalDegreeWithDirection;
                        if (heigh == 0)
                            heigh = pos.Altitude.Meters != null ? pos.Altitude.Meters.Value : Double.NaN;
                        if (low == 0)
                            low = pos.Altitude.Meters != null ? pos.Altitude.Meters.Value : Double.NaN;

                        minLat = Math.Max(minLat, pos.Latitude.DecimalDegreeWithDirection);
                        minLon = Math.Min(minLon, pos.Longitude.DecimalDegreeWithDirection);
                        maxLat = Math.Min(maxLat, pos.Latitude.DecimalDegreeWithDirection);
                        maxLon = Math.Max(maxLon, pos.Longitude.DecimalDegreeWithDirection);
                        if (pos.Altitude.Meters != null)
                        {
                            heigh = Double.IsNaN(heigh) ? pos.Altitude.Meters.Value :
                                Math.Min(heigh, pos.Altitude.Meters.Value);
                            low = Double.IsNaN(low) ? pos.Altitude.Meters.Value :
                                Math.Max(low, pos.Altitude.Meters.Value);
                        }
                    }

                    GeographicalPosition start = new GeographicalPosition(
                        new Latitude(minLat), new Longitude(minLon));
                    GeographicalPosition end = new GeographicalPosition(
                        new Latitude(maxLat), new Longitude(maxLon));
                    m_boundingBox = new GeographicalBox(start, end,
                        new Altitude(heigh, Unit.Meters),
                        new Altitude(low, Unit.Meters));
                }
                return m_boundingBox;
            }
        }
	
        /// <summary>
        /// Gets the 2D part of this geographical area
        /// </summary>
        public override GeographicalPolygon Region
        {
            get
            {
                return this;
            }
        }

        /// <summary>
        /// Gets the area within the polygon
        /// </summary>
        public override Area Area
        {
            get
            {
                if (null == m_area)
                    m_area = ComputeArea();
                return m_area;
            }
        }
        #endregion

        #region " Geometric Operations "

        /// <summary>
        /// Indicates if point is within or on the edge of this polygon. Notice 
        /// that we don't care about altitude here
        /// </summary>
        /// <param name="position">The position to be tested</param>
        /// <returns>True if it's inside the polygon area; otherwise false</returns>
        public override bool Contains(GeographicalPosition position)
        {
            if (position == null)
                throw new ArgumentNullException(Messages.StringPositionNull);

            if (m_positions.Count < 3)
                throw new InvalidOperationException(Resources.StringPolygonOpFailed);

            return IsContainedByAngleSum(position, true);
        }

        /// <summary>
        /// Indicates if point is strictly within this polygon
        /// </summary>
        /// <param name="position">The position to be tested</param>
        /// <returns>True if it's strictly inside the polygon area; otherwise false</returns>
        public override bool ContainsStrictlyInside(GeographicalPosition position)
        {
            if (position == null)
                throw new ArgumentNullException(Messages.StringPositionNull);

            if (m_positions.Count < 3)
                throw new InvalidOperationException(Resources.StringPolygonOpFailed);

            return IsContainedByAngleSum(position, false);
        }

        /// <summary>
        /// Indicates if this geographical area contains the other one
        /// </summary>
        /// <param name="geographicalArea">The geographical area to be tested</param>
        /// <returns>True if this area contains the other one; otherwise, false</returns>
        public override bool Contains(GeographicalArea geographicalArea)
        {
            if (geographicalArea == null)
                throw new ArgumentNullException(Messages.StringGeographicalAreaNull);

            if (InternalPositions.Count < 3 || geographicalArea.Region.InternalPositions.Count < 3)
                throw new InvalidOperationException(Resources.StringPolygonOpFailed);

            Boolean result = true;

            foreach (GeographicalPosition position in geographicalArea.Region.InternalPositions)
            {
                if (!Contains(position))
                {
                    result = false;
                    break;
                }
            }

            if (result)
            {
                foreach (GeographicalPosition position in this.InternalPositions)
                {
                    if (geographicalArea.Region.Contains(position))
                    {
                        result = false;
                        break;
                    }
                }
            }
            
            return result;
        }

        /// <summary>
        /// Indicates if this geographical area overlaps another one
        /// </summary>
        /// <param name="geographicalArea">The geographical area to be tested</param>
        /// <returns>True if this area intersects the other one; otherwise, false</returns>
        public override Boolean Overlaps(GeographicalArea geographicalArea)
        {		
            if (geographicalArea == null)
                throw new ArgumentNullException(Messages.StringGeographicalAreaNull);

            bool isOverlapping = false;
            var anotherRegion = geographicalArea.Region;
            if (InternalPositions.Count >= 3)
            {
                if (anotherRegion.InternalPositions.Count >= 3)
                {
                    /* Check if it's worth trying an geographical overlap looking for boundary transitions.
                     * Here, we call an "overlap" if someone crosses from inside to outside the polygon
                     * using a straight line drawn using GPS coordinates: (Latitude & Longitude) */
                    isOverlapping = (BoundingBox.Overlaps(geographicalArea.BoundingBox)) ? PolygonOverlaps(geographicalArea.Region) : false;
                    if (isOverlapping == true)
                        return isOverlapping;
                    // If no overlap, check if one polygon entirely is contained in other.
                    else if (this.Contains(geographicalArea) || geographicalArea.Contains(this))
                    {
                        isOverlapping = true;
                    }
                    //Check partial containment
                    else if (Region.Positions.Any(geographicalArea.ContainsStrictlyInside) || geographicalArea.Region.Positions.Any(ContainsStrictlyInside))
                    {                     
                        isOverlapping = true;
                    }
                    else
                    {
                        isOverlapping = false;
                    }
                }
                else
                {
                    return false;
                }
            }
            else
                throw new InvalidOperationException(Resources.StringPolygonOpFailed);

            return isOverlapping;
        }

        #endregion " Geometric Operations "

        #region " Manipulation Methods"

        /// <summary>
        /// Adds a new position to this polygon, recording an error and marking
        /// the polygon as invalid when the new edge crosses an existing one
        /// </summary>
        /// <remarks>We need a virtual method because GeographicalPath
        /// overrides it and change its behavior
        /// </remarks>
        /// <param name="position"></param>
        public virtual void Add(GeographicalPosition position)
        {
            if (m_positions.Count > 2)
            {
                GeographicalLine newEdge = new GeographicalLine(m_positions.Last(), position);
                GeographicalLine[] edges = BuildEdges();
                for (int i = 0; i < edges.Length - 1; i++)
                {
                    Intersection intersection = newEdge.IntersectPlanarExcludingEndpoints(edges[i]);
                    if (intersection != null)
                    {
                        errors.AppendFormat("Edge {0} intersects edge {1}. ", i + 1, edges.Length + 2);
                        IsValid = false;
                    }
                }
            }

            m_positions.Add(position);

            // Remove cached values
            m_boundingBox = null;
            m_area = null;
        }

        /// <summary>
        /// Adds a geographical position to this polygon
        /// </summary>
        /// <param name="position">The geographical position to be added</param>
        /// <remarks>
        /// This method is exclusively for restoring this entity when loading
        /// The 'Validate' was removed in performance optimization for large data load operation
        /// </remarks>
        /// <remarks>We need a virtual method because GeographicalPath
        /// overrides it and change its behavior
        /// </remarks>
        public virtual void AddGeographicalPositionWithoutValidating(GeographicalPosition position)
        {
            m_positions.Add(position);
            // Remove cached values
            m_boundingBox = null;
            m_area = null;
        }

        #endregion " Manipulation Methods"

        #region " Public Properties "

        /// <summary>
        /// Gets the validation status of this polygon.
        /// </summary>
        public Boolean IsValid
        {
            get
            {
                return isValid;
            }
            private set
            {
                isValid = value;
            }
        }

        /// <summary>
        /// Gets the error messages detected when this entity was loaded
        /// </summary>
        public string ErrorMessage
        {
            get
            {
                return this.errors.ToString();
            }
        }

        /// <summary>
        /// Gets the positions of this area
        /// </summary>
        public ICollection<GeographicalPosition> Positions
        {
            get
            {
                return new ReadOnlyCollection<GeographicalPosition>(m_positions);
            }
        }

        /// <summary>
        /// Gets a value indicating if this path is closed, that is, if
        /// its first position equals its last one
        /// </summary>
        public Boolean IsClosed
        {
            get
            {
                if (m_positions.Count < 4)
                    return false;
                Nullable<Double> distance = m_positions[0].LinearDistance(m_positions[m_positions.Count - 1]).Meters;
                return distance < Tolerance && distance != null;
            }
        }

        /// <summary>
        /// Closes this path by inserting its first position at the end
        /// of the list of positions
        /// </summary>
        public void Close()
        {
            if (m_positions.Count < 3)
                throw new InvalidOperationException(Resources.StringPolygonOpFailed);

            if (!IsClosed)
            {
                GeographicalPosition first = m_positions[0];
                Add(new GeographicalPosition(new Latitude(first.Latitude.DecimalDegreeWithDirection),
                    new Longitude(first.Longitude.DecimalDegreeWithDirection),
                    new Altitude(first.Altitude.Meters, Unit.Meters)));
            }
        }

        #endregion " Public Properties "

        #region " Protected Methods/Constructors "

        /// <summary>
        /// Represents an horizontal area represented by three or more geographical 
        /// positions linked sequentially to the next one, and the last one to the first one
        /// </summary>
        /// <param name="capacity">Initial capacity for the collection of geographical position</param>
        public GeographicalPolygon()
            : this(3)
        {
        }

        protected GeographicalPolygon(
            int capacity)
        {
            errors = new StringBuilder();
            m_positions = new ComparableList<GeographicalPosition>(capacity);
            // A polygon is valid until Add finds a crossing edge (nothing else set it, so every polygon was invalid).
            isValid = true;
        }

        #endregion " Protected Methods/Constructors "

        #region " Protected Properties "

        /// <summary>
        /// Gets the positions composing this polygon
        /// </summary>
        /// <remarks>
        /// List is structured this way: the list's items:0...N-1 represent 
        /// its core, not its boundary points, that is, aren't considered a closed shape, 
        /// and basic operations such as 'contains' deals with it knowing that polygons are closed.
        /// </remarks>
        protected IList<GeographicalPosition> InternalPositions
        {
            get
            {
                return m_positions as IList<GeographicalPosition>;
            }
        }

        #endregion

        #region " Private Methods/Properties "
        /// <summary>
        /// Computes the area of a polygon, not considering its altitude
        /// </summary>
        /// <returns>The area of the polygon, in square meters; this 
        /// value is always positive</returns>
        private Area ComputeArea()
        {
            // This method is based on: http://mathworld.wolfram.com/PolygonArea.html
            // but doesn't use the average value when polygon isn't closed; closing 
            // the polygon removes one position and uses thereafter the formula
            // which is based on the signed areas of triangles

            if (InternalPositions.Count < 3) return new Area();

            int stop = IsClosed ? m_positions.Count - 1 : m_positions.Count;

            double area = 0;
            GeographicalPosition start = InternalPositions[0];
            GeographicalPosition end = InternalPositions[1];
            for (int index = 2; index < stop; index++)
            {
                GeographicalPosition next = InternalPositions[index];

                double u1 = end.X - start.X;
                double v1 = end.Y - start.Y;
                double u2 = next.X - start.X;
                double v2 = next.Y - start.Y;

                double partialArea = u1 * v2 - u2 * v1;
                area += partialArea;

                end = next;
            }

            return new Area(Math.Abs(area * 0.5), Unit.SquareMeters);
        }

        /// <summary>
        /// Indicates if a position lies within this polygon by summing the angles
        /// subtended at the position by the polygon's edges
        /// </summary>
        /// <param name="position">Position to be tested</param>
        /// <param name="onBoundaryIsInside">True if a position lying on the polygon's boundary is considered inside it</param>
        private Boolean IsContainedByAngleSum(
                GeographicalPosition position,
                Boolean onBoundaryIsInside)
        {             
            Boolean result = false;
            int numberOfTestPoints = IsClosed ? m_positions.Count - 1 : m_positions.Count;
            Double sum = 0;

            GeographicalPosition startPoint    = InternalPositions[0];
            GeographicalLine line = new GeographicalLine();
            for (Int32 i = 1; i <= numberOfTestPoints; i++)
            {
                Int32 index = i % InternalPositions.Count;
                GeographicalPosition testPoint = InternalPositions[index];

                Double dtestX = (startPoint.Longitude.DecimalDegreeWithDirection - position.Longitude.DecimalDegreeWithDirection);
                Double dtestY = (startPoint.Latitude.DecimalDegreeWithDirection - position.Latitude.DecimalDegreeWithDirection);
                Double dx = (testPoint.Longitude.DecimalDegreeWithDirection - position.Longitude.DecimalDegreeWithDirection);
                Double dy = (testPoint.Latitude.DecimalDegreeWithDirection - position.Latitude.DecimalDegreeWithDirection);

                if (onBoundaryIsInside)
                {
                    line.StartPoint = startPoint;
                    line.EndPoint = testPoint;
                    if (line.IsOnLine(position, Tolerance))
                    {
                        result = true;
                        break;
                    }
                }
                Double angle = Angle2D(dtestX, dtestY, dx, dy);

                sum += angle;
                startPoint = testPoint;
            }
            return result || (Math.Abs(sum) > Math.PI);
        }

        /// <summary>
        /// Indicates if this polygon overlaps other polygon through boundary cross over.
        /// This method determines boundary transition, which eventually determines polygon(s)
        /// cross over i.e. area common or area non-common to each other.
        /// </summary>
        /// <param name="otherPolygon">The other polygon</param>
        private bool PolygonOverlaps(
            GeographicalPolygon otherPolygon)
        {
            Int32 thisPositionsCount = this.IsClosed ? this.InternalPositions.Count - 1 : this.InternalPositions.Count;
            Int32 otherPositionsCount = otherPolygon.IsClosed ? otherPolygon.InternalPositions.Count - 1 : otherPolygon.InternalPositions.Count;

            GeographicalLine thisLine = new GeographicalLine();
            GeographicalLine otherLine = new GeographicalLine();
            thisLine.StartPoint = this.InternalPositions[0];

            for (int j = 1; j <= thisPositionsCount; j++)
            {
                Int32 thisIndex = j % this.InternalPositions.Count;

                thisLine.EndPoint = this.InternalPositions[thisIndex];

                otherLine.StartPoint = otherPolygon.InternalPositions[0];

                for (int k = 1; k <= otherPositionsCount; k++)
                {
                    Int32 otherIndex = k % otherPolygon.InternalPositions.Count;

                    otherLine.EndPoint = otherPolygon.InternalPositions[otherIndex];

                    Intersection intersectionObj = thisLine.IntersectPlanarExcludingEndpoints(otherLine);

                    if (intersectionObj != null && intersectionObj.IntersectionType == IntersectionType.Transitional)
                        return true;

                    otherLine.StartPoint = otherLine.EndPoint;

                }
                thisLine.StartPoint = thisLine.EndPoint;
            }
            return false;
        }

        /// <summary>
        /// Computes the angle between two adjacents lines
        /// </summary>
        /// <param name="x1">The dx of the first line</param>
        /// <param name="y1">The dy of the first line</param>
        /// <param name="x2">The dx of the second line</param>
        /// <param name="y2">The dy of the second line</param>
        /// <returns>The angle between the two lines, expressed in radians</returns>
        private static double Angle2D(
            double x1,
            double y1,
            double x2,
            double y2)
        {
            double tetha1 = Math.Atan2(y1, x1);
            double tetha2 = Math.Atan2(y2, x2);

            double dtheta = tetha2 - tetha1;

            while (dtheta > Math.PI)
            {
                dtheta -= Math.PI * 2;
            }

            while (dtheta < -Math.PI)
            {
                dtheta += Math.PI * 2;
            }

            return (dtheta);
        }

        /// <summary>
        /// Builds this polygon's edges: segments joining two adjacents positions
        /// </summary>
        /// <returns>Its edges</returns>
        private GeographicalLine[] BuildEdges()
        {
            List<GeographicalLine> result = new List<GeographicalLine>();
            for (int i = 0; i < m_positions.Count - 1; i++)
            {
                GeographicalLine line = new GeographicalLine(
                    m_positions[i], m_positions[i + 1]);
                result.Add(line);
            }
            return result.ToArray();
        }
        #endregion
    }
}
