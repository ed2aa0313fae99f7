using System;
using System.Globalization;
using NORRIRA.Domain.Refinement;
using NORRIRA.Domain.Refinement.Contract;
using NORRIRA.IdentityRepository;
using NORRIRA.DataModel;
using NORRIRA.Refinement;
using NORRIRA.Domain;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Refinement.Contract;

namespace NORRIRA.InformationElement
{
	#region UtranRrcConnectionRejectCause

	/// <summary>
	/// Domain information element, representing UtranRrcConnectionRejectCause(byte).
	/// </summary>
	public sealed partial class UtranRrcConnectionRejectCause : InformationElement<UtranRrcConnectionRejectCause, byte>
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
			
			return (Value.ToString(CultureInfo.InvariantCulture));
		}

		/// <summary>
		/// Overrides InformationElement.ToContact().
		/// </summary>
		/// <returns>The contract</returns>
		protected override InformationElementContract ToContract()
		{
			return (new InformationElementContract<byte>(this, () => Value));
		}
	}

	#endregion

	#region UtranRrcConnectionRejectWaitTime

	/// <summary>
	/// Domain information element, representing UtranRrcConnectionRejectWaitTime(byte).
	/// </summary>
	public sealed partial class UtranRrcConnectionRejectWaitTime : InformationElement<UtranRrcConnectionRejectWaitTime, byte>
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
			
			return (Value.ToString(CultureInfo.InvariantCulture));
		}

		/// <summary>
		/// Overrides InformationElement.ToContact().
		/// </summary>
		/// <returns>The contract</returns>
		protected override InformationElementContract ToContract()
		{
			return (new InformationElementContract<byte>(this, () => Value));
		}
	}
	#endregion
}
