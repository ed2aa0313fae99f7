namespace NORRIRA.InformationElement
{
    using NORRIRA.Business;
    using NORRIRA.DataModel;
    using NORRIRA.Refinement.InformationElement;

    public sealed partial class WapAverageThroughput : InformationElement<WapAverageThroughput, Throughput>
    {
        /// <summary>
        /// The base check runs first, so the DataRate check is reached only when the base check
        /// passes.
        /// </summary>
        public override bool IsValid(int key, Unit unit)
        {
            if (!base.IsValid(key, unit))
            {
                return false;
            }
            if (((DataRate)base.Value).IsValid)
            {
                return true;
            }
            return false;
        }

        public override double? ToDouble(int key, Unit unit)
        {
            if (!this.IsValid(key, unit))
            {
                return null;
            }
            // Conversion to the requested unit is left to DataRate.
            return ((DataRate)base.Value).ToDouble(unit);
        }

        public override string ToString(int key, Unit unit)
        {
            if (!this.IsValid(key, unit))
            {
                return string.Empty;
            }
            return ((DataRate)base.Value).ToString(unit);
        }

        /// <summary>
        /// Returns the raw value with no validity check, so callers may get a rate that IsValid
        /// rejects.
        /// </summary>
        public Throughput Throughput
        {
            get
            {
                return base.Value;
            }
        }
    }
}
