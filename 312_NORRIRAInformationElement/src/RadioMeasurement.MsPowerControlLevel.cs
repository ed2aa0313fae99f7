/*
 * Reports a power control level only for a valid key and unit, handing the integer and text forms
 * to the GsmTxPower value with the requested unit; otherwise it gives null or an empty string.
 */
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.InformationElement;

namespace NORRIRA.InformationElement
{
	public sealed partial class MsPowerControlLevel : InformationElement<MsPowerControlLevel, GsmTxPower>
	{
		/// <inheritdoc/>
		public override int? ToInt32(int key, Unit unit)
		{
			int? value = null;
			if (IsValid(key, unit))
			{
				value = Value.ToInt32(unit);
			}

			return value;
		}

		/// <inheritdoc/>
		public override string ToString(int key, Unit unit)
		{
			var result = string.Empty;
			if (IsValid(key, unit))
			{
				result = Value.ToString(unit);
			}

			return result;
		}
	}
}
