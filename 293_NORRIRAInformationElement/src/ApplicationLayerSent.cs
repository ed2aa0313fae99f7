using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.Domain.Refinement.Contract;
using NORRIRA.Refinement.Contract;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    /// <summary>
    /// Application layer sent information element
    /// </summary>
    public sealed partial class ApplicationLayerSent : InformationElement<ApplicationLayerSent, FileSize>
    {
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
            // Invalid data yields null rather than a number, so a missing value is never mistaken
            // for zero bytes.
            return IsValid(key, unit) ? this.Value.ToDouble(unit) : default(double?);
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
            return IsValid(key, unit) ? this.Value.ToString(unit) : string.Empty;
        }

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
            // Both the base check and the file size's own validity must hold. The && stops after a
            // failed base check, so Value is not read then.
            return base.IsValid(key, unit) && this.Value.IsValid;
        }

        /// <summary>       
        /// To contract
        /// </summary>        
        /// <returns>
        /// Instance of type InformationElementContract
        /// </returns>
        protected override InformationElementContract ToContract()
        {
            // The contract always holds kilobytes, whatever unit is used for display. A descriptor
            // rebuilding this element gets the value in kilobytes. Value is read only when the
            // delegate is called, not when the contract is made.
            return new InformationElementContract<double?>(this, () => this.Value.ToDouble(Unit.KiloByte));
        }
    }
}
