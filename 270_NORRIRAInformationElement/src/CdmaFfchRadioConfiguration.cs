using System;
using System.Globalization;

namespace NORRIRA.InformationElement
{
	/// <summary>
	/// The Forward Fundamental Channel radio configuration (RC index)
	/// </summary>
	public sealed partial class CdmaFfchRadioConfiguration : Refinement.InformationElement.InformationElement<CdmaFfchRadioConfiguration, byte>
	{
		/// <summary>
		/// Returns a <see cref="Nullable{Int32}"/> containing the <see cref="Int32"/> representation of a specified
		/// element in the <see cref="Refinement.Utility.BusinessHierarchy"/> at a particular unit.
		/// </summary>
		public override Nullable<int> ToInt32(int key, DataModel.Unit unit)
		{
			// The byte widens to int without loss. An invalid element gives null, not 0.
			return IsValid() ? new Nullable<int>(Value) : default(Nullable<int>);
		}

		/// <summary>
		/// Returns the <see cref="String"/> representation of a specified element in the
		/// <see cref="Refinement.Utility.BusinessHierarchy"/> at a particular unit.
		/// </summary>
		public override string ToString(int key, DataModel.Unit unit)
		{
			// The invariant culture keeps the digits independent of the user's locale. An invalid
			// element gives an empty string.
			return IsValid() ? Value.ToString(CultureInfo.InvariantCulture) : String.Empty;
		}
	}
}
