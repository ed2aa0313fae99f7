/*
 * An event with no value (NotApplicable) whose ToString always returns an empty string.
 */
namespace NORRIRA.InformationElement
{
    using DataModel;
    using Domain.Refinement;
    using Refinement.Contract;
    using Refinement.InformationElement;

    public sealed partial class CompressedModeExited : Event<CompressedModeExited, NotApplicable>
    {
        public override string ToString()
        {
            return string.Empty;
        }
    }
}
