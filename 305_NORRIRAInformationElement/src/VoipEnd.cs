/*
 * An event whose single value is a VoipEndCause, exported as Cause; ToString turns it into text
 * through ExtendsVoipEndCause.StringValue instead of the value's own ToString.
 */
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Refinement.Utility;

namespace NORRIRA.InformationElement
{
	public sealed partial class VoipEnd : Event<VoipEnd, VoipEndCause>
	{
		[ExportedProperty]
		public VoipEndCause Cause
		{
			get { return Value; }
		}

		public override string ToString()
		{
			return ExtendsVoipEndCause.StringValue(Value);
		}
	}
}
