namespace NORRIRA.InformationElement
{
	using System.Collections.Generic;
	using System.Collections.ObjectModel;
	using NORRIRA.Domain.Refinement;
	using NORRIRA.Domain.Refinement.Contract;
	using NORRIRA.DataModel;
	using NORRIRA.Refinement;
	using NORRIRA.Refinement.Contract;
	using NORRIRA.Refinement.InformationElement;
	using NORRIRA.Refinement.Utility;

	/// <summary>
	/// The <see cref="WcdmaNeighborType"/> refines a collection of WCDMA neighbor type values.
	/// </summary>
	public sealed partial class WcdmaNeighborType :
		InformationElement<WcdmaNeighborType, ReadOnlyCollection<UtranNeighborTypeValue>>
	{
		/// <summary>
		/// Determines if the key is a valid index in the collection.
		/// </summary>
		/// <param name="key">The key to verify.</param>
		/// <returns>
		/// True: If the key value is within range.
		/// False: Otherwise.</returns>
		public override bool IsKeyValid(int key)
		{
			// There is no per-element check here, so any key inside 1 to Count is valid.
			return base.IsKeyValid(key) && this.IsKeyInRange(key);
		}

		/// <summary>
		/// Refines the value as a nullable signed integer using the provided unit.
		/// </summary>
		/// <param name="key">The index of the neighbor.</param>
		/// <param name="unit">The unit to get the neighbor type value.</param>
		/// <returns>
		/// The neighbor type as a nullable signed 32-bit integer value or
		/// the <c>null</c> value if the unit is not supported or the value is not
		/// available for the specified unit.
		/// </returns>
		/// <remarks>
		/// The unit parameter is currently not used; the method always convert the
		/// internal stored value to int.
		/// </remarks>
		public override int? ToInt32(int key, Unit unit)
		{
			if (this.IsValid(key, unit))
			{
				// The cast yields the numeric value of the enum member.
				return (int)this.Value[base.ConvertKey(key)];
			}

			return null;
		}

		/// <summary>
		/// Gets a string representation of the value for the provided unit.
		/// </summary>
		/// <param name="key">The index of the neighbor.</param>
		/// <param name="unit">The unit to get the relevant string representation.</param>
		/// <returns>
		/// A string representing the value if the invariants are fulfilled and the
		/// provided unit is legal and otherwise <see cref="string.Empty"/>.
		/// </returns>
		public override string ToString(int key, Unit unit)
		{
			if (!this.IsValid(key, unit))
			{
				return string.Empty;
			}

			return this.Value[base.ConvertKey(key)].ToString();
		}

		/// <summary>
		/// Creates the contract for the information element.
		/// </summary>
		/// <returns>An object containing the serializable values of the object.</returns>
		/// <remarks>
		/// Never return <c>null</c>, always return a valid information element contract
		/// for the object even when the object state defines an invalid record.
		/// </remarks>
		protected override InformationElementContract ToContract()
		{
			return
				new InformationElementContract<int[]>(this, this.ExtractArray);
		}

		/// <summary>
		/// Keys run from 1 to Count. An empty collection accepts no key.
		/// </summary>
		private bool IsKeyInRange(int key)
		{
			if (key > 0)
			{
				return key <= this.Value.Count;
			}

			return false;
		}

		/// <summary>
		/// The array length equals Count, and each slot holds the numeric value of the enum in the
		/// same order.
		/// </summary>
		private int[] ExtractArray()
		{
			int[] result = new int[this.Value.Count];

			int i = 0;
			foreach (UtranNeighborTypeValue v in this.Value)
			{
				result[i++] = (int)v;
			}

			return result;
		}

		private static ReadOnlyCollection<UtranNeighborTypeValue> AsReadOnlyList(
			InformationElementContract<int[]> neighborTypes)
		{
			List<UtranNeighborTypeValue> list = new List<UtranNeighborTypeValue>();

			// An out-of-context contract yields an empty list, and its Value is never read.
			if (neighborTypes.InContext)
			{
				foreach (int i in neighborTypes.Value)
				{
					// 0 maps to Intra and 1 to Inter. Every other number is kept as its raw enum
					// value, so the list is as long as the array and each key keeps its position.
					switch (i)
					{
						case 0:
							{
								list.Add(UtranNeighborTypeValue.Intra);
								break;
							}

						case 1:
							{
								list.Add(UtranNeighborTypeValue.Inter);
								break;
							}

						default:
							{
								list.Add((UtranNeighborTypeValue)i);
								break;
							}
					}
				}
			}

			return list.AsReadOnly();
		}
	}
}
