/*
 * Gives the GSM carrier to interference element a text form: the value's own ToString while in
 * context, otherwise an empty string; key and unit play no part.
 */
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Refinement.Utility.GsmCarrierToInterference;

namespace NORRIRA.InformationElement
{
	public sealed partial class GsmCarrierToInterference : InternalInformationElement<GsmCarrierToInterference, GsmCarrierToInterferenceValue>
	{
		public override string ToString(int key, Unit unit)
		{
			if (this.InContext)
			{
				return this.Value.ToString();
			}
			return string.Empty;
		}
	}
}
