using System;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.Domain.Refinement.Contract;
using NORRIRA.Refinement.Contract;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    /// <summary>
    /// Information element class
    /// </summary>
    public sealed partial class ImsRegistrationState : InformationElement<ImsRegistrationState, ImsRegistrationStateValue>
    {
        /// <summary>
        /// Converts the information element's native value type to int.
        /// </summary>
        /// <param name="key">Index of value.</param>
        /// <param name="unit">Unit.</param>
        /// <returns>Value converted to an int.</returns>
        public override Nullable<int> ToInt32(int key, Unit unit)
        {
            // Unlike the CDMA elements, validity here is checked for the given key and unit.
            if (this.IsValid(key, unit))
            {
                // Yields the enumeration's underlying number, not its text.
                return (int)this.Value;
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// Converts the value to string.
        /// </summary>
        /// <param name="key">Index of value.</param>
        /// <param name="unit">Unit.</param>
        /// <returns>String representation.</returns>
        public override string ToString(int key, Unit unit)
        {
            if (this.IsValid(key, unit))
            {
                // The text comes from StringValue on the enumeration value rather than from the
                // number.
                return Value.StringValue();
            }
            else
            {
                return string.Empty;
            }
        }

        /// <summary>
        /// Carries the value as a byte, so every enumeration value must fit in 0 to 255.
        /// FromContract in the descriptor expects this same byte contract.
        /// </summary>
        protected override InformationElementContract ToContract()
        {
            return new InformationElementContract<byte>(this, () => (byte)this.Value);
        }
    }

}
