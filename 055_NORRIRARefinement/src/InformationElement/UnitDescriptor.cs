/*
 * Pairs a unit with a typed TValue range and keeps the base class's untyped ValueRange set to that
 * same range. Every public constructor goes through the unit constructor, which creates an empty
 * range first, so ValueRange starts non-null; the setter and the copy constructor replace it and
 * update the base each time.
 */
using System;
using NORRIRA.DataModel;
using NORRIRA.Refinement.Properties;

namespace NORRIRA.Refinement.InformationElement
{
    public class UnitDescriptor<TValue> : NORRIRA.Domain.Refinement.UnitDescriptor
        where TValue : struct, IComparable<TValue>
    {
        #region Private fields

        /// <summary>
        /// Must stay in step with base.ValueRange; every assignment here is followed by one to the
        /// base.
        /// </summary>
        ValueRange<TValue> m_valueRange;

        #endregion

        #region Constructors

        public UnitDescriptor()
            : this(Unit.None)
        {

        }

        public UnitDescriptor(Unit unit)
            : base(unit)
        {
            m_valueRange = new ValueRange<TValue>();
            base.ValueRange = m_valueRange;
        }

        public UnitDescriptor(Unit unit, TValue min, TValue max)
            :
            this(unit)
        {
            // Runs after the chained constructor has created the empty range, which Set then fills
            // with min and max.
            ValueRange.Set(min, max);
        }

        #endregion

        #region Public properties

        public ValueRange<TValue> ValueRange
        {
            get
            {
                return m_valueRange;
            }

            internal set
            {
                if (value == null)
                {
                    throw new ArgumentNullException(Resources.CheckValueRange);
                }

                m_valueRange = value;
                base.ValueRange = m_valueRange;
            }
        }

        public sealed override bool HasValue
        {
            get { return this.ValueRange.HasValue; }
        }

        #endregion

        #region internal Constructors

        internal UnitDescriptor(UnitDescriptor<TValue> unitDescriptor)
            : this(Unit.None)
        {
            if (unitDescriptor == null)
            {
                throw new ArgumentNullException("unitDescriptor");
            }

            Unit = unitDescriptor.Unit;
            // Builds a new range from the source's range instead of taking the source's range
            // field directly.
            ValueRange = new ValueRange<TValue>(unitDescriptor.m_valueRange);
        }

        #endregion

        #region Methods

        internal void ClearValueRange()
        {
            // Clears the current range in place instead of assigning a new one.
            this.ValueRange.Clear();
        }

        #endregion
    }
}
