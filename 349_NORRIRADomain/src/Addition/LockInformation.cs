/*
 * Describes a cell lock request as a fixed value: a selection type, a technology, a set of cell
 * ranges, a set of individual cells and a handover flag, all set in the constructor. Equality is
 * by value through Equals(LockInformation). Both the object override and the == and != operators
 * route to that method, so two separately built instances with the same contents compare equal.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using NORRIRA.Business;
using NORRIRA.DataModel;

namespace NORRIRA.Domain.Addition
{
    public class LockInformation
    {
        private CellSelectionType selectionType;
        private TechnologyDescriptor technology;
        private IEnumerable<CellRangeSelection> cellRangeSelection;
        private IEnumerable<CellSelection> cellSelection;
        private bool disableHandover;

        /// <summary>
        /// The two sequences are kept as the references passed in. disableHandover defaults to
        /// false when omitted.
        /// </summary>
        public LockInformation(CellSelectionType type, TechnologyDescriptor technology, IEnumerable<CellRangeSelection> ranges, IEnumerable<CellSelection> selections, bool disableHandover = false)
        {
            this.CellSelectionType = type;
            this.Technology = technology;
            this.CellRangeSelection = ranges;
            this.CellSelection = selections;
            this.DisableHandover = disableHandover;
        }

        public CellSelectionType CellSelectionType
        {
            get { return selectionType; }
            private set
            {
                selectionType = value;
            }
        }

        public TechnologyDescriptor Technology
        {
            get { return technology; }
            private set
            {
                technology = value;
            }
        }

        public IEnumerable<CellRangeSelection> CellRangeSelection
        {
            get { return cellRangeSelection; }
            private set
            {
                cellRangeSelection = value;
            }
        }

        public IEnumerable<CellSelection> CellSelection
        {
            get { return cellSelection; }
            private set
            {
                cellSelection = value;
            }
        }

        public bool DisableHandover
        {
            get { return disableHandover; }
            private set
            {
                disableHandover = value;
            }
        }


        public override int GetHashCode()
        {
            // Fields are combined with XOR, and a null reference member contributes 0. Each
            // sequence contributes the hash of the sequence object itself, not a hash built from
            // its elements.
            return this.CellSelectionType.GetHashCode()
                ^ (this.Technology != null ? this.Technology.GetHashCode() : 0)
                ^ (this.CellRangeSelection != null ? this.CellRangeSelection.GetHashCode() : 0)
                ^ (this.CellSelection != null ? this.CellSelection.GetHashCode() : 0)
                ^ this.DisableHandover.GetHashCode();
        }

        public override bool Equals(object obj)
        {
            return Equals(obj as LockInformation);
        }

        public bool Equals(LockInformation other)
        {
            bool ret = false;
            if (other != null)
            {
                // The first test is ORed into false, which simply sets ret to its result. Each
                // later test is ANDed in, so any one mismatch leaves ret false. A null Technology
                // or a null sequence on either side makes the instances unequal, even when both
                // sides are null.
                ret |= this.CellSelectionType.Equals(other.CellSelectionType);
                ret &= this.Technology != null && other.Technology != null && this.Technology.Equals(other.Technology);
                // SequenceEqual compares element by element in order, so the same ranges listed in
                // a different order are not equal.
                ret &= this.CellRangeSelection != null && other.CellRangeSelection != null && this.CellRangeSelection.SequenceEqual(other.CellRangeSelection);
                ret &= this.CellSelection != null && other.CellSelection != null && this.CellSelection.SequenceEqual(other.CellSelection);
                ret &= this.DisableHandover == other.DisableHandover;
            }
            return ret;
        }

        public static bool operator ==(LockInformation left, LockInformation right)
        {
            // The same reference, including both sides being null, counts as equal without calling
            // Equals.
            if (object.ReferenceEquals(left, right))
            {
                return true;
            }

            // The casts to object make these null tests use reference comparison instead of
            // recursing into this operator.
            if ((object)left == null || (object)right == null)
            {
                return false;
            }

            return left.Equals(right);
        }

        public static bool operator !=(LockInformation left, LockInformation right)
        {
            return !(left == right);
        }
    }
}
