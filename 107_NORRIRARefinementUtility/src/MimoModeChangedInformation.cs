/*
 * Records a MIMO mode change as an old and a new EpsMimoModeValue, both fixed at construction.
 * Equality needs both modes to match, and ordering is built on that equality alone rather than on
 * the values of the modes.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using NORRIRA.Business;

namespace NORRIRA.Refinement.Utility
{
    [SuppressMessage("Microsoft.Design", "CA1036", Justification = "Since this class implements IComparable, it should implement Equals, !=, <, ==, >")]
    public class MimoModeChangedInformation : IComparable<MimoModeChangedInformation>
    {
        public MimoModeChangedInformation(EpsMimoModeValue oldMode, EpsMimoModeValue newMode)
        {
            OldMode = oldMode;
            NewMode = newMode;
        }

        public EpsMimoModeValue OldMode { get; private set; }
        public EpsMimoModeValue NewMode { get; private set; }

        public override string ToString()
        {
            return "Going to '" + OldMode.StringValue() + "' from '" + NewMode.StringValue();
        }

        public override bool Equals(object obj)
        {
            MimoModeChangedInformation o = obj as MimoModeChangedInformation;
            if (o == null)
            {
                return false;
            }

            // Both modes must be equal, so a swapped pair such as old A and new B against old B
            // and new A is not equal.
            if (this.OldMode.Equals(o.OldMode))
            {
                if (this.NewMode.Equals(o.NewMode))
                {
                    return true;
                }

            }
            return false;
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        public int CompareTo(MimoModeChangedInformation other)
        {
            // Returns 0 only when Equals holds and -1 in every other case, including a null
            // argument, since Equals returns false for null; no comparison ever yields a positive
            // result.
            if (!this.Equals(other))
            {
                return -1;
            }

            return 0;
        }
    }
}
