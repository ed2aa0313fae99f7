/*
 * Wraps a HandoverEventTypeValue and exposes it as its integer code, as text from StringValue, and
 * as an Int32 contract; an invalid key or unit gives null or an empty string instead.
 */
namespace NORRIRA.InformationElement
{
    using System;
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement.Contract;
    using NORRIRA.Refinement.Contract;
    using NORRIRA.Refinement.InformationElement;
    using NORRIRA.Refinement.Utility;

    public sealed partial class HandoverEventType : InformationElement<HandoverEventType, HandoverEventTypeValue>
    {
        public override Int32? ToInt32(Int32 key, Unit unit)
        {
            if(IsValid(key, unit) == false)
            {
                return null;
            }

            return (Int32)Value;
        }

        public override String ToString(Int32 key, Unit unit)
        {
            if (IsValid(key, unit) == false)
            {
                return String.Empty;
            }

            return Value.StringValue();
        }

        protected override InformationElementContract ToContract()
        {
            // The value goes in as a delegate giving the same integer code ToInt32 returns,
            // matching the Int32 contract the descriptor declares.
            return new InformationElementContract<Int32>(this, () => (Int32)Value);
        }
    }
}
