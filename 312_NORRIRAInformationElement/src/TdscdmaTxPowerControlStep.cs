using System;
using System.Globalization;

namespace NORRIRA.InformationElement
{
	/// <summary>
	/// Information element for transmit (Tx) power control step in dB scale.
	/// </summary>
	public sealed partial class TdscdmaTxPowerControlStep : NORRIRA.Refinement.InformationElement.InformationElement<TdscdmaTxPowerControlStep, int>
	{
		#region Methods

		/// <summary>
		/// Converts the value of this instance to its equivalent Int32 representation.
		/// </summary>
		public override int? ToInt32(int key, NORRIRA.DataModel.Unit unit)
		{
			if (!IsValid(key, unit))
			{
				return null;
			}
			return Value;
		}

		/// <summary>
		/// Converts the numeric value of this instance to its equivalent string representation.
		/// </summary>
		public override string ToString(int key, NORRIRA.DataModel.Unit unit)
		{
			return ToInt32(key, unit).HasValue ? ToInt32(key, unit).Value.ToString(CultureInfo.InvariantCulture) : String.Empty;
		}

		#endregion
	}
}
