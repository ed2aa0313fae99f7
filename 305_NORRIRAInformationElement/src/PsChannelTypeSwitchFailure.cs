/*
 * Wraps a PS channel type switch failure that carries one PsChannelTypeSwitchType, shown as text
 * through ExtendsPsChannelTypeSwitchType.
 */
using NORRIRA.Refinement.Utility.Event.Misc;
using NORRIRA.Domain.Refinement;
using NORRIRA.Domain.Refinement.Contract;
using NORRIRA.Refinement.Contract;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    public sealed partial class PsChannelTypeSwitchFailure : Event<PsChannelTypeSwitchFailure, PsChannelTypeSwitchType>
    {
        [ExportedProperty]
        public PsChannelTypeSwitchType PsChannelTypeSwitchType { get { return Value; } }

        public override string ToString()
        {
            return ExtendsPsChannelTypeSwitchType.StringValue(Value);
        }

        protected override InformationElementContract ToContract()
        {
            // The value travels as an int inside EventContract<int>, which is the contract type
            // PsChannelTypeSwitchFailureDescriptor casts back to.
            return new EventContract<int>(this, () => (int) Value);
        }
    }
}
