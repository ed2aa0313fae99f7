/*
 * Defines an event whose value is a Duration, exposed for export as ActivationTime and shown as
 * text in milliseconds.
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
    public sealed partial class WapActivationTime : Event<WapActivationTime, Duration>
    {
        public override string ToString()
        {
            // The value is converted to milliseconds with precision argument 1, and the unit's
            // name is appended after a space.
            return Value.ToString(Unit.Millisecond, 1) + " " + Unit.Millisecond.Name();
        }

        [ExportedPropertyAttribute]
        public Duration ActivationTime
        {
            get { return Value; }
        }
    }
}
