/*
 * Holds the list of uplink timeslot numbers in use and reads it by position, so a key is an index
 * into the list. IsKeyValid rejects keys past the end of the list, which makes ToInt32 give null
 * and ToString give an empty string for them. TryGetUplinkTimeslotIndexFromRealTimeslot works the
 * other way round, finding the position that holds a given timeslot number.
 */
namespace NORRIRA.InformationElement
{
    public sealed partial class GsmTimeslotUsedUplink : NORRIRA.Refinement.InformationElement.InformationElement<GsmTimeslotUsedUplink, System.Collections.ObjectModel.ReadOnlyCollection<byte>>
    {
        public override bool IsKeyValid(int key)
        {
            // The base check runs first, and the bound is then checked against the list length.
            // Example: with three entries, only keys 0, 1 and 2 pass.
            if (base.IsKeyValid(key) && base.Value.Count > key)
            {
                return true;
            }

            return false;
        }

        public override System.Nullable<int> ToInt32(int key, NORRIRA.DataModel.Unit unit)
        {
            if (this.IsValid(key, unit))
            {
                // Returns the timeslot number stored at that position. Example: list {2,5,6} with
                // key 1 gives 5.
                return new System.Nullable<int>(base.Value[key]);
            }

            return default(System.Nullable<int>);
        }

        public override string ToString(int key, NORRIRA.DataModel.Unit unit)
        {
            System.Text.StringBuilder result = new System.Text.StringBuilder();
            if (this.IsValid(key, unit))
            {
                // A valid key gives the stored number after a dash, so 5 becomes "-5". An invalid
                // key leaves the builder empty and returns "".
                result.Append("-");
                result.Append(Value[(int)key].ToString(System.Globalization.CultureInfo.InvariantCulture));
            }

            return result.ToString();
        }

        /// <summary>
        /// Scans the list for the first position holding the given timeslot number. Example: list
        /// {2,5,6} with timeslot 5 gives index 1 and true. If the element is out of context, or no
        /// entry matches, the result is false and timeslotIndex stays -1.
        /// </summary>
        public bool TryGetUplinkTimeslotIndexFromRealTimeslot(int timeslot, out int timeslotIndex)
        {
            bool result = false;
            timeslotIndex = -1;

            if (base.InContext)
            {
                for (int i = 0; i < base.Value.Count; i++)
                {
                    if (this.IsValid(i, DataModel.Unit.Unspecified) && Value[i] == timeslot)
                    {
                        timeslotIndex = i;
                        result = true;
                        break;
                    }
                }
            }

            return result;
        }
    }
}
