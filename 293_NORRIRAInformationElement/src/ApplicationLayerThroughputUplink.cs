using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.Domain.Refinement.Contract;
using NORRIRA.Refinement.Contract;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    /// <summary>
    /// Application layer uplink throughput
    /// </summary>
    public sealed partial class ApplicationLayerThroughputUplink : InformationElement<ApplicationLayerThroughputUplink, Throughput>
    {
        /// <summary>
        /// Gets whether information element is valid.
        /// </summary>
        /// <param name="key">
        /// Key of the information element of type int.
        /// </param>
        /// <param name="unit">Enumerated value for unit of property.</param>
        /// <returns>
        /// Whether data is valid.
        /// </returns>
        public override bool IsValid(int key, Unit unit)
        {
            // An early return when the base check fails, so Value is never read for an invalid
            // element.
            if (!base.IsValid(key, unit))
            {
                return false;
            }

            // Value is typed as Throughput but is checked through its DataRate view, as in the
            // conversions below.
            return ((DataRate)this.Value).IsValid;
        }

        /// <summary>
        /// Gets value as double given a key and unit.
        /// </summary>
        /// <param name="key">
        /// Key of the information element of type int.
        /// </param>
        /// <param name="unit">Enumerated value for unit of property.</param>
        /// <returns>
        /// Value in the given unit, or null when not valid.
        /// </returns>
        public override double? ToDouble(int key, Unit unit)
        {
            // Invalid data gives null rather than a number, so callers can tell a missing reading
            // from zero throughput.
            return this.IsValid(key, unit) ? ((DataRate)this.Value).ToDouble(unit) : default(double?);
        }

        /// <summary>
        /// Gets debug information string given a key and unit.
        /// </summary>
        /// <param name="key">
        /// Key of the information element of type int.
        /// </param>
        /// <param name="unit">Enumerated value for unit of property.</param>
        /// <returns>
        /// Debug information string.
        /// </returns>
        public override string ToString(int key, Unit unit)
        {
            return this.IsValid(key, unit) ? ((DataRate)this.Value).ToString(unit) : string.Empty;
        }

        /// <summary>       
        /// To contract
        /// </summary>        
        /// <returns>
        /// Instance of type InformationElementContract
        /// </returns>
        protected override InformationElementContract ToContract()
        {
            // The contract always holds kilobits per second, whatever the display unit. The
            // delegate reads Value only when the contract calls it.
            return new InformationElementContract<double?>(this, () => ((DataRate)this.Value).ToDouble(Unit.KiloBitPerSec));
        }
    }
}
