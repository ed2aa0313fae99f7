using System;
using System.Globalization;

namespace NORRIRA.InformationElement
{
	/// <summary>
    /// Information element for Downlink(DL) transmit (Tx) power control.
	/// </summary>
	public sealed partial class TdscdmaTxPowerControlDownlink : NORRIRA.Refinement.InformationElement.InformationElement<TdscdmaTxPowerControlDownlink, int>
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
			int? value1 = ToInt32(key, unit);
			int? value2 = ToInt32(key, unit);
			return value2 == null ? String.Empty : value1.Value.ToString(CultureInfo.InvariantCulture);
		}

		#endregion
	}
}
