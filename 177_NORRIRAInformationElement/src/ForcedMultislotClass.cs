/*
 * Exposes a stored byte multislot class value as an integer or, through Behavior, as
 * MobileBehaviorModified text, and gives null or an empty string when the element is not valid.
 */
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.Refinement.Contract;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Utility;

namespace NORRIRA.InformationElement
{
    public sealed partial class ForcedMultislotClass : InformationElement<ForcedMultislotClass, byte>
    {
        public override string ToString(int key, Unit unit)
        {
            return IsValid() ? Behavior.StringValue() : string.Empty;
        }

        public override int? ToInt32(int key, Unit unit)
        {
            return IsValid() ? Value : (int?)null;
        }

        /// <summary>
        /// Reads the raw byte as a MobileBehaviorModified member, which ToString then renders.
        /// </summary>
        public MobileBehaviorModified Behavior { get { return (MobileBehaviorModified)Value; } }
    }
}
