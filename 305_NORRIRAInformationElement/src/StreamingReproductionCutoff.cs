using NORRIRA.Domain.Refinement;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    /// <summary>
    /// Information element that reports an interruption of the streaming reproduction.
    /// </summary>
    public sealed partial class StreamingReproductionCutoff : Event<StreamingReproductionCutoff, NotApplicable>
    {
        public override string ToString()
        {
            return string.Empty;
        }
    }
}
