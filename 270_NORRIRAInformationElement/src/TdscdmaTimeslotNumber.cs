namespace NORRIRA.InformationElement
{
	using System.Collections.ObjectModel;
	using System.Globalization;
	using NORRIRA.DataModel;
	using NORRIRA.Domain.Refinement;
	using NORRIRA.Refinement.InformationElement;


	/// <summary>
	///   Modeling the NORRIRA InformationElement TdscdmaTimeslotNumber.
	///   A list of integers (index i in the list corresponds to time slot i).
	/// </summary>
	public sealed partial class TdscdmaTimeslotNumber : InformationElement<TdscdmaTimeslotNumber, ReadOnlyCollection<int>>
	{
		public override bool IsKeyValid(int key)
		{
			return base.IsKeyValid(key) && key < Value.Count;
		}


		public override int? ToInt32(int key, Unit unit)
		{
			return IsValid(key, unit) ? (int?) Value[key] : null;
		}


		public override string ToString(int key, Unit unit)
		{
			return ToInt32(key, unit).HasValue ? Value[key].ToString(CultureInfo.InvariantCulture) : string.Empty;
		}
	}
}
