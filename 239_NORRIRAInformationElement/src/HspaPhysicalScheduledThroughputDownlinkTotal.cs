namespace NORRIRA.InformationElement
{
	using NORRIRA.Business;
	using NORRIRA.Refinement.InformationElement;
	using NORRIRA.DataModel;
    using System;
    using NORRIRA.IdentityRepository;

    /// <summary>
    /// HspaPhysicalScheduledThroughputDownlinkTotal measurement type.
    /// </summary>
    public sealed partial class HspaPhysicalScheduledThroughputDownlinkTotal : InformationElement<HspaPhysicalScheduledThroughputDownlinkTotal, Throughput>
    {
        /// <summary>
        /// This override will return null when value is invalid. 
        /// </summary>
        /// <seealso cref="InformationElement.ToDouble"/>
        public override double? ToDouble(int key, Unit unit)
        {
            // Validity depends on both the key and the unit, so a key that passes can still yield
            // null for a unit that does not.
            if (!this.IsValid(key, unit))
            {
                return null;
            }

            return Value.ToDouble(unit);
        }

        /// <summary>
        /// This override will return String.Empty when value is invalid. 
        /// </summary>
        /// <seealso cref="InformationElement.ToString"/>
        public override string ToString(int key, Unit unit)
        {
            if (this.IsValid(key, unit))
            {
                return Value.ToString(unit);
            }

            return string.Empty;
        }
    }
}
