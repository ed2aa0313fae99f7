using System.Collections.ObjectModel;
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
	/// <summary>
	/// Reference Signal Received quality of a neighbor E-UTRAN 	/// cell.
	/// </summary>
	/// <remarks>
	/// <para>
	/// The IE is associated with measurement events: RRC_MeasurementReport_Eutra
	/// in LTE.
	/// </para>
	/// </remarks>
	/// <seealso cref="EpsNeighborRsrqDescriptor"/>
	public sealed partial class EpsNeighborRsrq : InformationElement<EpsNeighborRsrq, ReadOnlyCollection<EpsRsrq>>
	{
		/// <inheritdoc/>
		public override double? ToDouble(int key, Unit unit)
		{
			if (!IsValid(key, unit))
			{
				return null;
			}

			return Value[ConvertKey(key)].Value;
		}

		/// <inheritdoc/>
		public override string ToString(int key, Unit unit)
		{
			if (!IsValid(key, unit))
			{
				return string.Empty;
			}

			double? value = Value[ConvertKey(key)].Value;
			return value.ToString();
		}

		/// <inheritdoc/>
		public override bool IsKeyValid(int key)
		{
			if (base.IsKeyValid(key))
			{
				return Value.Count > ConvertKey(key);
			}

			return false;
		}
	}
}
