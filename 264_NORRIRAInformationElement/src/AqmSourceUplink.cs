using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    public sealed partial class AqmSourceUplink : InformationElement<AqmSourceUplink, AqmSourceValue>
    {
        /// <summary>
        /// An element without a valid value shows as an empty string, never as the name of an enum
        /// member.
        /// </summary>
        public override string ToString(int key, Unit unit)
        {
            // If it has no valid value it is presented as an empty string 
            return IsValid() ? Value.StringValue() : string.Empty;
        }

        /// <summary>
        /// The enum is returned as its underlying number. An invalid element gives null instead of
        /// 0, so an absent value stays distinguishable.
        /// </summary>
        public override int? ToInt32(int key, Unit unit)
        {
            // If it has no valid value null is returned
            return IsValid() ? (int)Value : (int?)null;
        }
    }
}
