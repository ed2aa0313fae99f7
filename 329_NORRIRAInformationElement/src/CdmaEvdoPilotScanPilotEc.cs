/*
 * Holds one scan's pilot Ec readings as a read-only map from integer key to received signal code
 * power and answers key-based queries on it. Every query first checks InContext. Out of context
 * the element reports no keys, no valid keys, null numbers and empty text. In context it looks the
 * key up in Value, and an entry counts as valid only when its key is present and the stored object
 * is non-null and reports IsValid.
 */
namespace NORRIRA.InformationElement
{
    using System.Collections.Generic;
    using System.Collections.ObjectModel; // Because this makes the code simpler 
    using System.Collections.Concurrent;
    using System.Runtime.CompilerServices;
    

    using NORRIRA.Core;
    using NORRIRA.DataModel;
    using NORRIRA.Business;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.Refinement;
    using NORRIRA.Refinement.Utility;
    using NORRIRA.Refinement.InformationElement;

    using Refinement.Configuration;
    using Refinement.Contract;
    using Refinement.Composer;
    using Refinement.Settings;
    using NORRIRA.IdentityRepository;

    
    public sealed partial class CdmaEvdoPilotScanPilotEc : InformationElement<CdmaEvdoPilotScanPilotEc, IReadOnlyDictionary<int,ReceivedSignalCodePower>>
    {
        
        /// <summary>
        /// Out of context a fresh empty collection is returned, so callers can enumerate without a
        /// null check.
        /// </summary>
        public override IEnumerable<int> PossibleKeys
        {
            get
            {
                if (InContext)
                {
                    return Value.Keys;
                }
                else
                {
                    return new Collection<int>(); 
                }
            }
        }

        
        public override bool IsKeyValid(int key)
        {
            return InContext && IsKeyInRange(key);
        }

        
        /// <summary>
        /// The unit argument plays no part here; only the key's presence and the stored element's
        /// own state decide.
        /// </summary>
        public override bool IsValid(int key, Unit unit)
        {
            ReceivedSignalCodePower value;
            return IsKeyValid(key) && Value.TryGetValue(key, out value) && IsElementValid(value);
        }

        
        /// <summary>
        /// Any stored entry for the key is converted; the element's own IsValid flag is not
        /// consulted on this path.
        /// </summary>
        public override double? ToDouble(int key, Unit unit)
        {
            ReceivedSignalCodePower result;
            if (InContext && Value.TryGetValue(key, out result))
            {
                return result.ToDouble(unit);
            }
            return null;
        }

        
        public override string ToString(int key, Unit unit)
        {
            if (InContext)
            {
                ReceivedSignalCodePower result;
                if (Value.TryGetValue(key, out result))
                {
                    return result.ToString(unit);
                }
            }
            return string.Empty;
        }

        
        private static bool IsElementValid(ReceivedSignalCodePower value)
        {
            return value != null && value.IsValid;
        }

        /// <summary>
        /// Range here means membership among Value's keys, not a numeric interval.
        /// </summary>
        private bool IsKeyInRange(int key)
        {

            return Value.ContainsKey(key);
        }
    }

}
