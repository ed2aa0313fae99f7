/*
 * An event with no value (NotApplicable) whose ToString always returns an empty string.
 */
namespace NORRIRA.InformationElement
{
    using DataModel;
    using Domain.Refinement;
    using Refinement.Contract;
    using Refinement.InformationElement;

    public sealed partial class CompressedModeEntered : Event<CompressedModeEntered, NotApplicable>
    {
        public override string ToString()
        {
            return string.Empty;
        }
    }
}
