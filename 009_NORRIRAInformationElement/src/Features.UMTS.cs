using System;
using NORRIRA.Domain.Refinement;
using NORRIRA.Domain.Refinement.Contract;
using NORRIRA.IdentityRepository;
using NORRIRA.DataModel;
using NORRIRA.Refinement;
using NORRIRA.Domain;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Refinement.Utility;

namespace NORRIRA.InformationElement
{
	#region CcCause

	/// <summary>
	/// Domain information element, representing CcCause.
	/// </summary>
	public sealed partial class CcCause : InformationElement<CcCause, CcCauseValue>
	{
		/// <summary>
		/// Overrides InformationElement.ToInt32().
		/// </summary>
		/// <returns>The int value or null, if not valid</returns>
		public override int? ToInt32(int key, Unit unit)
		{
			if (!IsValid(key, unit))
				return (null);

			return ((int)Value);
		}
		
		/// <summary>
		/// Overrides InformationElement.ToString().
		/// </summary>
		/// <returns>A string representation</returns>
		public override string ToString(int key, Unit unit)
		{
			if (!IsValid(key, unit))
				return (String.Empty);
			
			return (Value.StringValue());
		}
	}
	#endregion
}
