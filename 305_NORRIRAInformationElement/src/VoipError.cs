/*
 * Defines an event whose value is an ErrorCause; that value is exported as the ErrorCause property
 * and also serves as the event's text.
 */
using System.Diagnostics.CodeAnalysis;

using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.IdentityRepository;
using NORRIRA.InformationElement.Internal;

namespace NORRIRA.InformationElement
{
    public sealed partial class VoipError : Event<VoipError, ErrorCause>
    {
        public override string ToString()
        {
            // Formatting depends entirely on ErrorCause.ToString, so any change to that type's
            // text changes this event's text.
            return ErrorCause.ToString();
        }

        [ExportedPropertyAttribute]
        public ErrorCause ErrorCause
        {
            get { return Value; }
        }
    }
}
