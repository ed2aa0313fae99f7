/*
 * Carries an EVDO overhead-message state enumeration value and formats it as the enum member name
 * when valid, or as an empty string otherwise.
 */
using System;

using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Refinement.Utility;

namespace NORRIRA.InformationElement
{
	[CLSCompliant(false)]
	public sealed partial class EvdoOverheadMessageState : InformationElement<EvdoOverheadMessageState, EvdoOverheadMessageStateValue>
	{
		public override string ToString(int key, Unit unit)
		{
			return IsValid() ? Value.ToString() : string.Empty;
		}
	}
}
