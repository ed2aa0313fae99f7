#region Using directives
using System;
using System.Linq;

using NORRIRA.Core;
#endregion

namespace NORRIRA.DataModel
{
	/// <summary>
	/// This class represents a generic range of values.
	/// Can be used for any data types that implements IComparable&lt;T&gt;
	/// </summary>
	/// <typeparam name="T">The type represented by the Range can be any type that implement natural compare</typeparam>
	[Serializable]
	public partial class Range<T> where T : IComparable<T>
	{
		#region Fields
		private T min;
		private T max;
		#endregion

		#region Constructors
		/// <summary>
		/// Default constructor
		/// </summary>
		public Range()
		{ }

		/// <summary>
		/// Constructor
		/// <param name="min">the minimum in the range</param>
		/// <param name="max">the maximum in the range</param>
		/// </summary>
		public Range(T min, T max)
		{
			Set(min, max);
		}
		#endregion

		#region Overrides
		/// <summary>
		/// Hash code for this range of values
		/// </summary>
		/// <returns></returns>
		public override int GetHashCode()
		{
			int hcode = 0;
			if (Min != null)
				hcode ^= Min.GetHashCode();
			if (Max != null)
				hcode ^= Max.GetHashCode();

			return hcode;
		}
		#endregion

		#region Methods

		/// <summary>
		/// Set both the minimum and the maximum of the range.  According to the type of T this instance represents
		/// swapping may be required. e.g. if taking strings it might be required to provide the minimum before
		/// providing the maximum
		/// </summary>
		/// <param name="min">the minimum</param>
		/// <param name="max">the maximum</param>
		public void Set(T min, T max)
		{
			if (min == null)
				throw new ArgumentNullException("min");

			if (max == null)
				throw new ArgumentNullException("max");

			if (min.CompareTo(max) > 0)
				throw new ArgumentException("min is greater than max");

			this.min = min;
			this.max = max;
		}

		/// <summary>
		/// Returns true if the value provided it's between the minimum and the maximum values held by the range.
		/// </summary>
		/// <param name="value">the value to be checked</param>
		/// <returns>true if the value provided it's included between the minum and the maximum otherwise returns false</returns>
		public bool IsIncluded(T value)
		{
			return Min.CompareTo(value) <= 0 && Max.CompareTo(value) >= 0;
		}
		#endregion

		#region Properties
		/// <summary>
		/// The minimum value held by the initial range
		/// </summary>
		public T Min
		{
			get { return min; }
			set
			{
				if (value == null)
					throw new ArgumentNullException("value");

				if (Max != null && value.CompareTo(Max) > 0)
					throw new ArgumentException("The minimum value must be lesser or equal to the maximum");

				min = value;
			}
		}

		/// <summary>
		/// The maximum value held by the initial range
		/// </summary>
		public T Max
		{
			get { return max; }
			set
			{
				if (value == null)
					throw new ArgumentNullException("value");

				if (Min != null && value.CompareTo(Min) < 0)
					throw new ArgumentException("The maximum value must be greater or equal to the minimum");

				max = value;
			}
		}
		#endregion

		#region Operations

		/// <summary>
		/// Provides a way to determine if the current instance is less, equal, greater or included, includes or if there is a partial comparison (i.e. some values
		/// are included in both instances of the range) between the current instance and the one provided.
		/// </summary>
		/// <param name="range">the range to compare against</param>
		public RelativeOrder CompareTo(Range<T> range)
		{
			if (range == null)
				return RelativeOrder.Greater;
			
			RelativeOrder result = RelativeOrder.None;

			if (Less(range))
				result = RelativeOrder.Less;
			else if (Greater(range))
				result = RelativeOrder.Greater;
			else if (Equal(range))
				result = RelativeOrder.Equal;
			else if (Included(range))
				result = RelativeOrder.Included;
			else if (Includes(range))
				result = RelativeOrder.Includes;
			else 
				result = RelativeOrder.Partial;

			return result;
		}

		/// <summary>
		/// Returns true if the current range it's less than the one provided
		/// </summary>
		/// <param name="range">the range to test</param>
		/// <returns>true if the current object is less than the range provided</returns>
		private bool Less(Range<T> range)
		{
			if (Max.CompareTo(range.Min) < 0)
			{
				return true;
			}

			return false;
		}

		/// <summary>
		/// Returns true if the current range it's exactly (the same) as the one provided
		/// </summary>
		/// <param name="range">the range to test</param>
		/// <returns>true if the current object is exactly the same as the range provided</returns>
		private bool Equal(Range<T> range)
		{
			if (Min.CompareTo(range.Min) == 0 && Max.CompareTo(range.Max) == 0)
				return true;

			return false;
		}

		/// <summary>
		/// Returns true if the current range it's greater than the one provided
		/// </summary>
		/// <param name="range">the range to test</param>
		/// <returns>true if the current object is greater than the range provided</returns>
		private bool Greater(Range<T> range)
		{
			if (Min.CompareTo(range.Max) > 0)
				return true;

			return false;
		}

		/// <summary>
		/// True when this range lies within the given range.
		/// </summary>
		private bool Included(Range<T> range)
		{
			return Min.CompareTo(range.Min) >= 0 && Max.CompareTo(range.Max) <= 0;
		}

		/// <summary>
		/// True when the given range lies within this range.
		/// </summary>
		private bool Includes(Range<T> range)
		{
			return Min.CompareTo(range.Min) <= 0 && Max.CompareTo(range.Max) >= 0;
		}
		#endregion
	}
}
