using System;

namespace NORRIRA.Business.Positioning
{
    /// <summary>
    /// This class represents an intersection between <see cref="GeographicalElement" /> instances in which the <see cref="PrimaryElement" />
    /// intersects the <see cref="SecondaryElement" />.
    /// </summary>
    public class Intersection
    {
        private GeographicalElement m_primaryElement;
        private GeographicalElement m_secondaryElement;
        private GeographicalPosition position;
        private GeographicalPosition coincidentEndPosition;
        private double primaryParameter;
        private double secondaryParameter;
        private double coincidentPrimaryParameter;
        private double coincidentSecondaryParameter;
        private IntersectionType intersectionType;

        /// <summary>
        /// Initializes a new instance of the <see cref="Intersection" /> class.
        /// </summary>
        /// <param name="primaryElement">The primary element.</param>
        /// <param name="secondaryElement">The secondary element.</param>
        public Intersection(GeographicalElement primaryElement, GeographicalElement secondaryElement)
        {
            this.PrimaryElement = primaryElement;
            this.SecondaryElement = secondaryElement;
            this.IntersectionType = IntersectionType.None;
        }

        /// <summary>
        /// Gets the primary element.
        /// </summary>
        /// <exception cref="ArgumentNullException">if primaryElement is <c>null</c>.</exception>
        public GeographicalElement PrimaryElement
        {
            get { return this.m_primaryElement; }
            internal set
            {
                if (value == null)
                {
                    throw new ArgumentNullException("value");
                }

                this.m_primaryElement = value;
            }
        }

        /// <summary>
        /// Gets the secondary element.
        /// </summary>
        /// <exception cref="ArgumentNullException">if secondaryElement is <c>null</c>.</exception>
        public GeographicalElement SecondaryElement
        {
            get { return this.m_secondaryElement; }
            internal set
            {
                if (value == null)
                {
                    throw new ArgumentNullException("value");
                }

                this.m_secondaryElement = value;
            }
        }

        /// <summary>
        /// Gets/sets the intersection point between the <see cref="PrimaryElement" /> and the <see cref="SecondaryElement" />.
        /// </summary>
        public GeographicalPosition Position 
        { 
            get { return position; }
            set { position = value; }
        }

        /// <summary>
        /// Gets/sets the end of the region of intersection is applicable only when the intersection type is coincident or overlap.
        /// </summary>
        public GeographicalPosition CoincidentEndPosition
        {
            get { return coincidentEndPosition; }
            set { coincidentEndPosition = value; }
        }

        /// <summary>
        /// Gets/sets the position paramater along <see cref="PrimaryElement" />.
        /// </summary>
        public double PrimaryParameter
        {
            get { return primaryParameter; }
            set { primaryParameter = value; }
        }

        /// <summary>
        /// Gets/sets the position paramater along <see cref="SecondaryElement" />.
        /// </summary>
        public double SecondaryParameter
        {
            get { return secondaryParameter; }
            set { secondaryParameter = value; }
        }

        /// <summary>
        /// Gets/sets the position paramater along the <see cref="PrimaryElement" /> at <see cref="CoincidentEndPosition" />.
        /// </summary>
        public double CoincidentPrimaryParameter
        {
            get { return coincidentPrimaryParameter; }
            set { coincidentPrimaryParameter = value; }
        }

        /// <summary>
        /// Gets/sets the position paramater along the <see cref="SecondaryElement" /> at <see cref="CoincidentEndPosition" />.
        /// </summary>
        public double CoincidentSecondaryParameter
        {
            get { return coincidentSecondaryParameter; }
            set { coincidentSecondaryParameter = value; }
        }

        /// <summary>
        /// Gets/sets the intersection type between <see cref="PrimaryElement" /> and <see cref="SecondaryElement" />.
        /// </summary>
        public IntersectionType IntersectionType
        {
            get { return intersectionType; }
            internal set { intersectionType = value; }
        }
    }
}
