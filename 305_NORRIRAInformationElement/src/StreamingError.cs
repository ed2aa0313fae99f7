using NORRIRA.Business;
using NORRIRA.Domain.Refinement;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    /// <summary>
    /// Information element that reports that streaming encountered an error.
    /// </summary>
    public sealed partial class StreamingError : Event<StreamingError, ErrorCause>
    {
        public override string ToString()
        {
            return ErrorCause.ToString();
        }

        [ExportedProperty]
        public ErrorCause ErrorCause 
        {
            get { return Value; }
        }
    }
}
