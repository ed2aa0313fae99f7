using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.Domain.Refinement.Contract;
using NORRIRA.Refinement.Contract;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    /// <summary>
    /// Application layer downlink throughput
    /// </summary>
    public sealed partial class ApplicationLayerThroughputDownlink : InformationElement<ApplicationLayerThroughputDownlink, Throughput>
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
            // The base check must pass before Value is read.
            if (base.IsValid(key, unit))
            {
                // Value is typed as Throughput, but validity, conversion and text all go through
                // its DataRate view.
                return ((DataRate)this.Value).IsValid;
            }

            // Failing the base check makes the element invalid, whatever the rate.
            return false;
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
            // Invalid data yields null, never a rate, so a missing reading is not shown as zero
            // throughput.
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
            // The contract always carries kilobits per second, whatever unit callers use for
            // display. Value is read only when the delegate runs.
            return new InformationElementContract<double?>(this, () => ((DataRate)this.Value).ToDouble(Unit.KiloBitPerSec));
        }
    }
}
