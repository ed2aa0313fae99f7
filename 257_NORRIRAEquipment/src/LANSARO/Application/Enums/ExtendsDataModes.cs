/*
 * Extension that lists the members set in a DataModes value as uints, in the order Enum.GetValues
 * returns them.
 */
using System;
using System.Collections.ObjectModel;

namespace NORRIRA.Equipment.PCTEL.Application.Enums
{
    public static class ExtendsDataModes
    {
        [CLSCompliant(false)]
        public static Collection<uint> AsCollection(this DataModes selectedDataModes)
        {
            Collection<uint> selectedmodes= new Collection<uint>();

            foreach (DataModes mode in Enum.GetValues(typeof(DataModes)))
            {
                // Zero is skipped because HasFlag with zero is always true. Contains drops members
                // that share a value.
                if ((uint)mode != 0 && !selectedmodes.Contains((uint)mode) && selectedDataModes.HasFlag(mode))
                {
                    selectedmodes.Add((uint)mode);
                }
            }


            return selectedmodes;
        }
    }
}
