using System;
using NORRIRA.Business;
using NORRIRA.DataModel;

namespace NORRIRA.InformationElement
{
	/// <summary>
	/// Information element representing the Ue Tx Power(dBm) for TDSCDMA.
	/// </summary>
	public sealed partial class TdscdmaUeTxPower : NORRIRA.Refinement.InformationElement.InformationElement<TdscdmaUeTxPower, NORRIRA.Business.TdscdmaUeTxPower>
	{
		#region Methods

		/// <summary>
		/// Returns state whether the instance is valid for a specified unit.
		/// </summary>
		public override bool IsValid(int key, NORRIRA.DataModel.Unit unit)
		{
			return base.IsValid(key, unit) ? Value.IsValid : false;
		}

		/// <summary>
		/// Converts the numeric value of this instance to its equivalent string representation.
		/// </summary>
		public override string ToString(int key, NORRIRA.DataModel.Unit unit)
		{
			return IsValid(key, unit) ? Value.ToString(unit) : String.Empty;
		}

		/// <summary>
		/// Converts the value of this instance to its double-precision floating point value.
		/// </summary>
		public override double? ToDouble(int key, NORRIRA.DataModel.Unit unit)
		{
			return !IsValid(key, unit) ? null : (double?)Value.ToDouble(unit);
		}

		#endregion
	}
}
