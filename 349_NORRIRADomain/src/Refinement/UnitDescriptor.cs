/*
 * Abstract pairing of a data-model Unit with an optional ValueRange. Derived classes decide
 * HasValue and may set or override the range.
 */
using NORRIRA.DataModel;

namespace NORRIRA.Domain.Refinement
{
    public abstract class UnitDescriptor
    {
        protected UnitDescriptor(Unit unit)
        {
            Unit = unit;
        }

        public Unit Unit
        {
            get;
            protected set;
        }

        public abstract bool HasValue
        {
            get;
        }

        /// <summary>
        /// Not set by the constructor, so it stays null until a derived class assigns it.
        /// </summary>
        public virtual ValueRange ValueRange
        {
            get;
            protected set;
        }
    }
}
