/*
 * Treats the line as a straight segment in a flat plane of decimal-degree longitude and latitude,
 * where a parameter t runs from 0 at the start point to 1 at the end point. GetPosition turns a
 * parameter into a position by linear interpolation, and Project does the reverse for the foot of
 * the perpendicular from a point; Distance and IsOnLine combine the two. IntersectPlanar first
 * rejects lines whose bounding boxes do not overlap, then solves for both lines' parameters at
 * once; lines lying on one common line are passed to IntersectCoincident, which finds both ends of
 * their shared stretch. The bounding box is cached and dropped whenever an endpoint is replaced.
 */
using System;
using System.Linq;

using NORRIRA.Business;

using NORRIRA.DataModel;

using NORRIRA.Configuration;


using NORRIRA.Business.Properties;

using System.Runtime.Serialization.Formatters;


namespace NORRIRA.Business.Positioning
{
    /// <summary>
    /// Class to represent the geographical line.
    /// </summary>
    public class GeographicalLine : GeographicalElement
    {
		#region Private members

        private const double m_smallDistance = 0.001; // m
        /// <summary>
        /// Tolerance on parameters: values this close to 0 or 1 are snapped by GetPosition, and
        /// Project and Intersect still accept parameters this far outside [0, 1].
        /// </summary>
        private const double m_smallParameter = 0.000000001;
        /// <summary>
        /// Threshold below which a denominator or numerator counts as zero; it is absolute and in
        /// squared degrees, not scaled to the line's length.
        /// </summary>
        private const double m_zeroParameter = 0.0000000001;
        
        /// <summary>
        /// Never null: the constructor and both setters reject null.
        /// </summary>
        private GeographicalPosition m_startPoint;
        private GeographicalPosition m_endPoint;

        /// <summary>
        /// Built lazily by BoundingBox; the endpoint setters reset it, but the constructor assigns
        /// the fields directly, so the first read always builds it.
        /// </summary>
        GeographicalBox m_boundingBox = null;

		#endregion
        
		#region Constructor

        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="startPoint">Start point.</param>
        /// <param name="endPoint">End point.</param>
        public GeographicalLine()
            : this(GeographicalPosition.Invalid, GeographicalPosition.Invalid)
        {
        }

        public GeographicalLine(GeographicalPosition startPoint, GeographicalPosition endPoint)         
		{
            if (startPoint == null)
            {
                throw new ArgumentNullException("startPoint");
            }

            if (endPoint == null)
            {
                throw new ArgumentNullException("endPosition");
            }

            // The bounding box is not built here; BoundingBox builds it on first use.
            m_startPoint = startPoint;
            m_endPoint = endPoint;

		}

		#endregion

		#region Public properties

        /// <summary>
        /// Start point of the line.
        /// </summary>
        public GeographicalPosition StartPoint
        {
            get
            {
                return m_startPoint;
            }

            set
            {
                if (value == null)
                {
                    throw new ArgumentNullException("value");
                }

                m_startPoint = value;

                // Forces BoundingBox to rebuild from the new endpoint on its next read.
                m_boundingBox = null;
            }
        }
        
        /// <summary>
        /// End point of the line.
        /// </summary>
        public GeographicalPosition EndPoint
        {
            get
            {
                return m_endPoint;
            }

            set
            {
                if (value == null)
                {
                    throw new ArgumentNullException("value");
                }

                m_endPoint = value;

                // Same cache reset as in StartPoint, for the same reason.
                m_boundingBox = null;
            }
        }

        /// <summary>
        /// Bounding box of the line.
        /// </summary>
        public GeographicalBox BoundingBox
        {
            get
            {
                if (m_boundingBox == null)
                {
                    // Corners are normalised whichever endpoint lies where: north-west takes the
                    // larger latitude and smaller longitude, south-east the opposite; e.g. start
                    // (lat 10, lon 5) and end (lat 2, lon 8) give north-west (10, 5) and
                    // south-east (2, 8).
                    double northwestLatitude = Math.Max(
                        m_startPoint.Latitude.DecimalDegreeWithDirection,
                        m_endPoint.Latitude.DecimalDegreeWithDirection);

                    double northwestLongitude = Math.Min(
                        m_startPoint.Longitude.DecimalDegreeWithDirection,
                        m_endPoint.Longitude.DecimalDegreeWithDirection);

                    double southeastLatitude = Math.Min(
                        m_startPoint.Latitude.DecimalDegreeWithDirection,
                        m_endPoint.Latitude.DecimalDegreeWithDirection);

                    double southeastLongitude = Math.Max(
                        m_startPoint.Longitude.DecimalDegreeWithDirection,
                        m_endPoint.Longitude.DecimalDegreeWithDirection);

                    // Both altitudes are fixed at 0 m; the box-to-box Overlaps test compares only
                    // latitudes and longitudes, so altitude never affects the intersection
                    // pre-check.
                    double minAltitude = 0;
                    double maxAltitude = 0;

                    GeographicalPosition northWest =
                        new GeographicalPosition(
                        new Latitude(northwestLatitude),
                        new Longitude(northwestLongitude));

                    GeographicalPosition southEast =
                        new GeographicalPosition(
                        new Latitude(southeastLatitude),
                        new Longitude(southeastLongitude));

                    m_boundingBox = new GeographicalBox(
                        northWest,
                        southEast,
                        new Altitude(minAltitude, Unit.Meter),
                        new Altitude(maxAltitude, Unit.Meter));
                }

                return m_boundingBox;
            }
        }

        /// <summary>
        /// Gets the length of the GeographicalLine.
        /// </summary>
        public virtual Distance Length
        {
            get
            {
                return m_startPoint.LinearDistance(m_endPoint);
            }
        }

        /// <summary>
        /// Gets the projected length of the GeographicalLine.
        /// It is calculated without taking into account height of the 
        /// defining points of the line.
        /// </summary>
        public virtual Distance ProjectedLength
        {
            get
            {
                // The copies carry only latitude and longitude, so the altitudes of the endpoints
                // are dropped before measuring.
                GeographicalPosition start = new GeographicalPosition(m_startPoint.Latitude, m_startPoint.Longitude);

                GeographicalPosition end = new GeographicalPosition(m_endPoint.Latitude, m_endPoint.Longitude);

                return start.LinearDistance(end);
            }
        }
		#endregion

		#region GeographicalElement

        /// <summary>
        /// Returns a position which is on this line.
        /// </summary>
        /// <param name="parameter">Intersection parameter of 
        /// the requested position and this line. 0.0 ... 1.0, start point ... end point.</param>
        /// <returns></returns>
        public virtual GeographicalPosition GetPosition(double parameter)
        {
            // Values within 1e-9 of 0 or 1 are snapped exactly, so a parameter that Project or
            // Intersect let through slightly outside the range does not throw; e.g. 1.0000000005
            // becomes 1.0, while 1.01 throws.
            if (Math.Abs(parameter) < m_smallParameter)
            {
                parameter = 0.0;
            }
            else if (Math.Abs(1.0f - parameter) < m_smallParameter)
            {
                parameter = 1.0f;
            }
            else if (parameter > 1.0)
            {
                throw new ArgumentOutOfRangeException("parameter");
            }
            else if (parameter < 0.0)
            {
                throw new ArgumentOutOfRangeException("parameter");
            }

            double x1 = m_startPoint.Longitude.DecimalDegreeWithDirection;
            double y1 = m_startPoint.Latitude.DecimalDegreeWithDirection;
            // A missing altitude counts as 0 m, so halfway between a point at 100 m and one
            // without altitude the result is at 50 m.
            double z1 = m_startPoint.Altitude.Meters != null ? (double) m_startPoint.Altitude.Meters : 0.0f;

            double x2 = m_endPoint.Longitude.DecimalDegreeWithDirection;
            double y2 = m_endPoint.Latitude.DecimalDegreeWithDirection;
            double z2 = m_endPoint.Altitude.Meters != null ? (double) m_endPoint.Altitude.Meters : 0.0f;

            double x21 = x2 - x1;
            double y21 = y2 - y1;
            double z21 = z2 - z1;

            // Plain interpolation in degrees; e.g. start (lon 10, lat 60), end (lon 12, lat 62)
            // and parameter 0.25 give lon 10.5, lat 60.5.
            double x = x1 + parameter * x21;
            double y = y1 + parameter * y21;
            double z = z1 + parameter * z21;

            return new GeographicalPosition(
                new Latitude(y),
                new Longitude(x),
                new Altitude(z, Unit.Meter));
        }

        /// <summary>
        /// Intersects this line with the given position taking into account only the vertical position
        /// of the intersection.
        /// </summary>
        /// <param name="otherLine">Other line.</param>
        /// <returns></returns>
        public Intersection IntersectPlanar(GeographicalLine otherLine)
        {
            // All four limits are on, so only crossings within both segments, give or take the
            // parameter tolerance, are returned; only latitude and longitude are used.
            return 
                Intersect(otherLine, true, true, true, true);
        }    
        
        /// <summary>
        /// Intersects this line with the given position taking into account only the vertical position
        /// of the intersection. However, the intersection points that lay on the start or end point
        /// are not considered to be valid intersections.
        /// </summary>
        /// <param name="otherLine">Other line.</param>
        /// <returns></returns>
        public Intersection IntersectPlanarExcludingEndpoints(GeographicalLine otherLine)
        {
            Intersection intersection = IntersectPlanar(otherLine);

            // Exact comparison: a crossing at 0.9999999 still counts. Every coincident result sets
            // one of these parameters to exactly 0.0 or 1.0, so coincident overlaps always come
            // back as null here.
            bool fail = (intersection != null) ? 
                (intersection.PrimaryParameter == 0) ||
                (intersection.PrimaryParameter == 1) ||
                (intersection.SecondaryParameter == 0) ||
                (intersection.SecondaryParameter == 1) : false;
            
            return !fail ? intersection : null;
        }

        /// <summary>
        /// Checks if the given position is incident with this line.
        /// </summary>
        /// <param name="position">Position.</param>
        /// <param name="tolerance">Position, that is this distance away from the line will
        /// be considered to be on the line.</param>
        /// <returns>True if the given position is incident with this line.</returns>
        public bool IsOnLine(GeographicalPosition position, double tolerance)
        {
            // Distance is null for a start and end point that coincide or a point whose foot lies
            // beyond either end of the segment, so such points give false.
            Distance dist = Distance(position);

            if ((dist != null) && (dist.Meters < tolerance))
            {
                return true;            
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Projects the given position to this line.
        /// The height of the given position is ignored.
        /// </summary>
        /// <param name="point">Position.</param>
        /// <returns>If the projection is on decent, the parameter.
        /// Otherwise null.</returns>
        public double? Project(GeographicalPosition point)
        {
            // Both limits on: a point whose foot lies beyond either end yields null instead of a
            // clamped parameter.
            return Project(point, true, true);
        }
        
        /// <summary>
        /// Calculated the distance from this line to the given position.
        /// This distance doesn't included the altitude of the given position.
        /// </summary>
        /// <param name="point"></param>
        /// <returns>Null if there is problem in calculating the distance.</returns>
        public Distance Distance(GeographicalPosition point)
        {
            // Only the perpendicular foot within the segment is used; points past an end get null,
            // not the distance to the nearest endpoint.
            double? t = Project(point);

            if (t != null)
            {
                GeographicalPosition onLinePoint = GetPosition((double)t);

                if (onLinePoint != null)
                {
                    return point.LinearDistance(onLinePoint);
                }
            }

            return null;
        }

		#endregion
		
		#region Private methods

        /// <summary>
        /// Solves start1 + t1·(end1 − start1) = start2 + t2·(end2 − start2) in the
        /// longitude/latitude plane by Cramer's rule; each flag, when set, rejects a crossing with
        /// that parameter below 0 or above 1 on that line.
        /// </summary>
        private Intersection Intersect(GeographicalLine otherLine,
            bool limitMinThis, bool limitMaxThis, bool limitMinOther, bool limitMaxOther)
        {
            // main/this
            double x1 = m_startPoint.Longitude.DecimalDegreeWithDirection;

            double x2 = m_endPoint.Longitude.DecimalDegreeWithDirection;
            double x21 = x2 - x1;

            double y1 = m_startPoint.Latitude.DecimalDegreeWithDirection;

            double y2 = m_endPoint.Latitude.DecimalDegreeWithDirection;
            double y21 = y2 - y1;

            // new
            double x3 = otherLine.m_startPoint.Longitude.DecimalDegreeWithDirection;

            double x4 = otherLine.m_endPoint.Longitude.DecimalDegreeWithDirection;
            double x43 = x4 - x3;

            double y3 = otherLine.m_startPoint.Latitude.DecimalDegreeWithDirection;

            double y4 = otherLine.m_endPoint.Latitude.DecimalDegreeWithDirection;
            double y43 = y4 - y3;

            // Disjoint bounding boxes end the search with null, even when the limit flags are off.
            if (!BoundingBox.Overlaps(otherLine.BoundingBox))
                return null;

            // The denominator is the 2D cross product of the two direction vectors; zero means
            // parallel, and zero numerators as well mean both lines lie on one common line.
            double t1Denominator = x21 * y43 - x43 * y21;
            double t1Numerator = (x43 * (y1 - y3) - y43 * (x1 - x3));

            double t2Numerator = (x21 * (y1 - y3) -
                y21 * (x1 - x3));

            double t1 = 0;
            double t2 = 0;
            Intersection intersection = null;


            // Collinear lines with overlapping boxes must yield an overlap, so a null from
            // IntersectCoincident raises an exception instead of being returned.
            if ((Math.Abs(t1Denominator) < m_zeroParameter) && (Math.Abs(t1Numerator) < m_zeroParameter) &&
                (Math.Abs(t2Numerator) < m_zeroParameter))
            {
                intersection = IntersectCoincident(otherLine);

                if (intersection == null)
                {
                    throw new ArithmeticException(Properties.Resources.StringCoinsidentIntersectionFailed);
                }

                return intersection;
            }
            else if (Math.Abs(t1Denominator) < m_zeroParameter)
            {
                // parallel lines
                return null;
            }
            else
            {
                // E.g. this line from (lon 0, lat 0) to (2, 2) and the other from (0, 2) to (2,
                // 0): denominator −8, both numerators −4, so t1 = t2 = 0.5 and the crossing is at
                // (1, 1).
                t1 = t1Numerator / t1Denominator;
                t2 = t2Numerator / t1Denominator;

                // The crossing position is taken from this line alone; it carries no altitude.
                double xResult = x1 + t1 * (x2 - x1);
                double yResult = y1 + t1 * (y2 - y1);

                intersection = new Intersection(this, otherLine);

                intersection.IntersectionType = IntersectionType.Transitional;

                intersection.Position = new GeographicalPosition(new Latitude(yResult), new Longitude(xResult));

                intersection.PrimaryParameter = t1;
                intersection.SecondaryParameter = t2;

                // if limits are to applied, check if the parameters are limited
                if ((limitMinThis && (t1 < -m_smallParameter)) ||
                    (limitMaxThis && (t1 > 1 + m_smallParameter)) ||
                    (limitMinOther && (t2 < -m_smallParameter)) ||
                    (limitMaxOther && (t2 > 1 + m_smallParameter)))
                {
                    intersection = null;
                }
            }

            return intersection;
        }
        
        /// <summary>
        /// Finds both ends of the stretch shared by two lines lying on one common line. It projects
        /// the other line's endpoints onto this line first, then fills any gap by projecting this
        /// line's endpoints onto the other. Position and PrimaryParameter hold the end nearer this
        /// line's start, and CoincidentEndPosition the end nearer its end.
        /// </summary>
        private Intersection IntersectCoincident(GeographicalLine otherLine)
        {
            double deltaX = EndPoint.X - StartPoint.X;
            double deltaY = EndPoint.Y - StartPoint.Y;
            double dotProduct =
                deltaX * (otherLine.EndPoint.X - otherLine.StartPoint.X) +
                deltaY * (otherLine.EndPoint.Y - otherLine.StartPoint.Y);

            // A negative dot product means the direction vectors point against each other, which
            // swaps which of the other line's endpoints is nearer this line's start.
            bool twoLinesInOppositeDirection = (dotProduct < 0.0);

            int count = 0;

            double? startParameter = Project(otherLine.StartPoint);
            double? endParameter = Project(otherLine.EndPoint);

            Intersection intersection = new Intersection(this, otherLine);

            // E.g. with the other line running the opposite way and its start projecting to 0.75
            // and its end to 0.25, CoincidentEndPosition gets t = 0.75 with secondary 0.0, and
            // Position gets t = 0.25 with secondary 1.0.
            if (startParameter != null)
            {
                count++;

                if (twoLinesInOppositeDirection)
                {
                    intersection.CoincidentEndPosition = GetPosition((double)startParameter);
                    intersection.CoincidentPrimaryParameter = (double)startParameter;
                    intersection.CoincidentSecondaryParameter = 0.0;
                }
                else
                {
                    intersection.Position = GetPosition((double)startParameter);
                    intersection.PrimaryParameter = (double)startParameter;
                    intersection.SecondaryParameter = 0.0;
                }
            }

            if (endParameter != null)
            {
                count++;

                if (twoLinesInOppositeDirection)
                {
                    intersection.Position = GetPosition((double)endParameter);
                    intersection.PrimaryParameter = (double)endParameter;
                    intersection.SecondaryParameter = 1.0;
                }
                else
                {
                    intersection.CoincidentEndPosition = GetPosition((double)endParameter);
                    intersection.CoincidentPrimaryParameter = (double)endParameter;
                    intersection.CoincidentSecondaryParameter = 1.0;
                }
            }

            // The other line's start lies beyond this line, so this line's start, or its end when
            // the lines are opposite, must lie on the other line; its parameter on this line is
            // then exactly 0.0 or 1.0.
            if ((count < 2) && (startParameter == null))
            {
                startParameter = twoLinesInOppositeDirection ?
                    otherLine.Project(EndPoint) : otherLine.Project(StartPoint);

                if (startParameter != null)
                {
                    count++;

                    if (twoLinesInOppositeDirection)
                    {
                        intersection.CoincidentEndPosition = otherLine.GetPosition((double)startParameter);
                        intersection.CoincidentPrimaryParameter = 1.0;
                        intersection.CoincidentSecondaryParameter = (double)startParameter;
                    }
                    else
                    {
                        intersection.Position = otherLine.GetPosition((double)startParameter);
                        intersection.PrimaryParameter = 0.0;
                        intersection.SecondaryParameter = (double)startParameter;
                    }
                }
            }

            // Mirror of the step above for the other line's end, filling the remaining end of the
            // overlap.
            if ((count < 2) && (endParameter == null))
            {
                endParameter = twoLinesInOppositeDirection ?
                    otherLine.Project(StartPoint) : otherLine.Project(EndPoint);

                if (endParameter != null)
                {
                    count++;

                    if (twoLinesInOppositeDirection)
                    {
                        intersection.Position = otherLine.GetPosition((double)endParameter);
                        intersection.PrimaryParameter = 0.0;
                        intersection.SecondaryParameter = (double)endParameter;
                    }
                    else
                    {
                        intersection.CoincidentEndPosition = otherLine.GetPosition((double)endParameter);
                        intersection.CoincidentPrimaryParameter = 1.0;
                        intersection.CoincidentSecondaryParameter = (double)endParameter;
                    }
                }
            }

            // Set before the count check, but a null is returned when fewer than two ends were
            // found.
            intersection.IntersectionType =
                twoLinesInOppositeDirection ? IntersectionType.CoincidentOpposite : IntersectionType.Coincident;

            // Fewer than two ends means no shared stretch was found; Intersect turns the null into
            // an ArithmeticException.
            if (count == 2)
            {
                return intersection;
            }

            return null;

        }

        /// <summary>
        /// Projects the given position to this line.
        /// The height of the given position is ignored.
        /// </summary>
        /// <param name="point"></param>
        /// <param name="limitMin">Limit minimum parameter.</param>
        /// <param name="limitMax">Limit maximum parameter.</param>
        /// <returns>Null if the method fails.</returns>
        private double? Project(GeographicalPosition point, bool limitMin, bool limitMax)
        {
            // Computes t = ((P − start)·(end − start)) / |end − start|² with longitude and
            // latitude degrees weighted equally; e.g. a line from (lon 0, lat 0) to (4, 0) and a
            // point at (1, 3) give 4 / 16 = 0.25. Altitude is not read.
            double x1 = m_startPoint.Longitude.DecimalDegreeWithDirection;
            double y1 = m_startPoint.Latitude.DecimalDegreeWithDirection;

            double x2 = m_endPoint.Longitude.DecimalDegreeWithDirection;
            double y2 = m_endPoint.Latitude.DecimalDegreeWithDirection;

            double x2MinusX1 = x2 - x1;
            double y2MinusY1 = y2 - y1;

            double xMinusX1 = point.Longitude.DecimalDegreeWithDirection - x1;
            double yMinusY1 = point.Latitude.DecimalDegreeWithDirection - y1;

            double denominator = x2MinusX1 * x2MinusX1 + y2MinusY1 * y2MinusY1;

            // start and end point of the line coincide
            if (Math.Abs(denominator) < m_zeroParameter)
            {
                return null;
            }

            double? t = (x2MinusX1 * xMinusX1 + y2MinusY1 * yMinusY1) / denominator;

            // A parameter just outside the range is returned unchanged, not snapped; GetPosition
            // does the snapping later.
            if (limitMin && ((double) t < -m_smallParameter))
            {
                t = null;
            }
            else if (limitMax && ((double) t > 1.0 + m_smallParameter))
            {
                t = null;
            }

            return t;
        }

		#endregion
    }
}
