/*
 * Provides a serializable key for a min/max pair of a comparable value type, which orders keys by
 * Min first and then by Max.
 */
namespace NORRIRA.Refinement.InformationElement
{
	using System;

	[Serializable]
	class ValueRangeKey<TValue> : IComparable<ValueRangeKey<TValue>> where TValue : struct, IComparable<TValue>
	{
		public int CompareTo(ValueRangeKey<TValue> other)
		{
			if (ReferenceEquals(this, other))
			{
				return 0;
			}
			if (other == null)
			{
				return 1;
			}

			// Max only breaks ties on Min, so [1,5] sorts before [2,3], and [1,3] sorts before
			// [1,5].
			int result = Min.CompareTo(other.Min);
			if (result == 0)
			{
				result = Max.CompareTo(other.Max);
			}

			return result;
		}

		internal ValueRangeKey(TValue min, TValue max)
		{
			Min = min;
			Max = max;
		}

		internal TValue Min
		{
			get;
			private set;
		}

		internal TValue Max
		{
			get;
			private set;
		}
	}
}
