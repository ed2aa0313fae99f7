/*
 * Wraps an LTE channel number as an immutable value that may hold no number, which happens when
 * the input falls outside MinEarfcnChannelNumber..MaxEarfcnChannelNumber. Cloning, hashing, text
 * output and comparison all read the single nullable field, so an invalid instance hashes and
 * compares consistently. A single shared invalid instance is built once in the static constructor.
 * Band lookup is handed to Lte, and only for valid instances.
 */
using System;

namespace NORRIRA.Business
{
	[Serializable]
	public sealed partial class Earfcn : BusinessEntity<Earfcn>, DataModel.ICloneable<Earfcn>
	{
		private const int MinEarfcnChannelNumber = 0;
		private const int MaxEarfcnChannelNumber = 262143; // 18 bits only

		private readonly Nullable<int> earfcnValue;
		private static readonly Earfcn InvalidEarfcnObject;

		public Earfcn Clone()
		{
			return new Earfcn(this);
		}

		/// <summary>
		/// Out-of-range input does not throw; it leaves earfcnValue null, so new Earfcn(-1) or new
		/// Earfcn(262144) gives IsValid false.
		/// </summary>
		public Earfcn(int earfcn)
		{
			// Is within range?
			if (!IsWithinRange(earfcn))
				return;

			earfcnValue = earfcn;
		}

		/// <summary>
		/// Returns null for an invalid instance; otherwise returns whatever Lte.TryGetBand writes
		/// to its out argument.
		/// </summary>
		public Band GuessFrequencyBand()
		{
			Band returnValue = null;

			if (IsValid)
			{
				Lte.TryGetBand(this, out returnValue);
			}

			return returnValue;
		}

		public Nullable<int> ToInt32()
		{
			return earfcnValue;
		}

		public bool IsValid
		{
			get { return earfcnValue.HasValue; }
		}

		public static int MinChannelNumber
		{
			get { return MinEarfcnChannelNumber; }
		}

		/// <summary>
		/// Each access builds a new instance rather than reusing one.
		/// </summary>
		public static Earfcn MinValue
		{
			get { return new Earfcn(MinChannelNumber); }
		}

		public static int MaxChannelNumber
		{
			get { return MaxEarfcnChannelNumber; }
		}

		public static Earfcn MaxValue
		{
			get { return new Earfcn(MaxChannelNumber); }
		}

		public static Earfcn InvalidValue
		{
			get { return InvalidEarfcnObject; }
		}

		public override int GetHashCode()
		{
			return earfcnValue.GetHashCode();
		}

		public override string ToString()
		{
			return earfcnValue.ToString();
		}

		protected override int OnCompareTo(Earfcn other)
		{
			// Treating no value as -1 sorts invalid instances below channel 0: comparing invalid
			// with 0 gives (-1).CompareTo(0), which is negative.
			var t1 = earfcnValue ?? -1;
			return t1.CompareTo(other.earfcnValue ?? -1);
		}

		private Earfcn(Earfcn source)
		{
			if (source == null)
				throw new ArgumentNullException("source");
			earfcnValue = source.earfcnValue;
		}

		private static bool IsWithinRange(int earfcn)
		{
			return (earfcn >= MinChannelNumber) && (earfcn <= MaxChannelNumber);
		}

		static Earfcn()
		{
			InvalidEarfcnObject = new Earfcn();
		}
	}
}
