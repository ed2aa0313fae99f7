/*
 * Indexes typed unit descriptors by their Unit, so each unit has at most one descriptor. Add
 * rejects null descriptors and units already present. Replace swaps in a new descriptor only for a
 * unit already present. Update keeps the stored descriptor but gives it the incoming value range.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;

namespace NORRIRA.Refinement.InformationElement
{
    internal class UnitDescriptorDictionary<TValue> : Dictionary<Unit, UnitDescriptor<TValue>>
        where TValue : struct, IComparable<TValue>
    {
        #region Methods

        internal void Add(UnitDescriptor<TValue> unitDescriptor)
        {
            if (unitDescriptor != null)
            {
                Add(unitDescriptor.Unit, unitDescriptor);
                return;
            }

            throw new ArgumentNullException("unitDescriptor");
        }

        internal bool Replace(UnitDescriptor<TValue> unitDescriptor)
        {
            bool replaced = false;

            
            // These checks short-circuit: a null descriptor or an absent unit leaves the
            // dictionary untouched and returns false, and Remove runs only after ContainsKey
            // succeeds.
            if (unitDescriptor != null
                && this.ContainsKey(unitDescriptor.Unit)
                && this.Remove(unitDescriptor.Unit))
            {
                // If Add throws, the exception is swallowed; the old entry has already been
                // removed, so the unit is left without a descriptor and false is returned.
                try
                {
                    Add(unitDescriptor);
                    replaced = true;
                }
                catch (ArgumentNullException)
                {
                }
                catch (ArgumentException)
                {
                }
            }

            return replaced;
        }

        internal bool Update(UnitDescriptor<TValue> unitDescriptor)
        {
            bool updated = false;
            UnitDescriptor<TValue> mergedDescriptor;

            
            if ((unitDescriptor != null)
                && this.TryGetValue(unitDescriptor.Unit,
                                    out mergedDescriptor))
            {
                // The stored range is cleared before the incoming range is assigned; an absent
                // unit or null input returns false with no change.
                mergedDescriptor.ClearValueRange();
                mergedDescriptor.ValueRange = unitDescriptor.ValueRange;
                updated = true;
            }

            return updated;
        }

        #endregion

        #region Properties
        internal new ReadOnlyCollection<UnitDescriptor> Values
        {
            get
            {
                // Builds a snapshot upcast to the base descriptor type; the read-only list does
                // not follow later changes to the dictionary.
                IEnumerable<UnitDescriptor> unitDescriptors =
                    base.Values.Select(val => val as UnitDescriptor);

                return new ReadOnlyCollection<UnitDescriptor>(
                    unitDescriptors.ToList());
            }
        }

        #endregion
    }
}
