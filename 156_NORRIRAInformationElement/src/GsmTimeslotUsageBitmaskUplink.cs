/*
 * Turns the element's list of timeslot indexes into one integer bitmask and shows it as a binary
 * string. ToString goes through ToInt32, so both give an empty result (null or "") when IsValid
 * rejects the key and unit.
 */
namespace NORRIRA.InformationElement
{
    public sealed partial class GsmTimeslotUsageBitmaskUplink : NORRIRA.Refinement.InformationElement.InformationElement<GsmTimeslotUsageBitmaskUplink, System.Collections.ObjectModel.ReadOnlyCollection<byte>>
    {
        public override System.Nullable<int> ToInt32(int key, NORRIRA.DataModel.Unit unit)
        {
            if (this.IsValid(key, unit))
            {
                int timeslotUsageBitmask = 0;
                foreach (byte timeslotIndex in base.Value)
                {
                    // Each index sets the bit at that position, and setting a bit twice has no
                    // further effect. Example: indexes 1 and 3 give 2 | 8 = 10.
                    byte i = (byte)(1 << timeslotIndex);

                    timeslotUsageBitmask |= i;
                }
                return new System.Nullable<int>(timeslotUsageBitmask);
            }
            return default(System.Nullable<int>);
        }

        public override string ToString(int key, NORRIRA.DataModel.Unit unit)
        {
            System.Nullable<int> timeslotUsageBitmask = this.ToInt32(key, unit);
            if (timeslotUsageBitmask.HasValue)
            {
                // The string is built from the bitmask just computed, so it lists the same bits
                // that ToInt32 returns.
                return NORRIRA.Refinement.Utility.BitFunctions.ConvertIntegerToBinaryString((long)timeslotUsageBitmask.Value, false);
            }
            return string.Empty;
        }
    }
}
