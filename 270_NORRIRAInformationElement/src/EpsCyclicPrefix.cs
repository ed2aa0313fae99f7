/*
 * Formats the LTE cyclic prefix element as text through StringValue, and returns an empty string
 * whenever IsValid rejects the key and unit.
 */
namespace NORRIRA.InformationElement
{
    using NORRIRA.DataModel;
    using NORRIRA.Refinement.InformationElement;
    
    public sealed partial class EpsCyclicPrefix : InformationElement<EpsCyclicPrefix, EpsCyclicPrefixValue>
    {
        public override string ToString(int key, Unit unit)
        {
            if (IsValid(key, unit))
            {
                return Value.StringValue();
            }

            return string.Empty;
        }
    }
}
