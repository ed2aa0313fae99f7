/*
 * Holds an RSRP reading as a nullable double that is set only when the input lies within
 * MinValue..MaxValue inclusive; anything else, including NaN, leaves the instance invalid. Text
 * output uses one decimal in the invariant culture, and ordering puts invalid readings below every
 * valid one.
 */
using System;
using System.Globalization;

namespace NORRIRA.Business
{
	[Serializable]
	public class EpsRsrp : BusinessEntity<EpsRsrp>, DataModel.ICloneable<EpsRsrp>
	{
		public const double MaxValue = 25;
		public const double MinValue = -180;
		private readonly double? rsrp;
		private static readonly EpsRsrp InvalidEpsRsrp;

		public EpsRsrp Clone()
		{
			return new EpsRsrp(this);
		}

		public EpsRsrp(double rsrp)
		{
			// Example: -190 fails the range check, so Value stays null and Valid is false.
			if (IsWithinRange(rsrp))
			{
				this.rsrp = rsrp;
			}
		}

		public EpsRsrp(EpsRsrp source)
		{
			if (source == null)
				throw new ArgumentNullException("source");

			rsrp = source.rsrp;
		}

		public double? Value
		{
			get { return rsrp; }
		}

		public bool Valid
		{
			get { return rsrp.HasValue; }
		}

		public static bool IsWithinRange(double rsrp)
		{
			return rsrp >= MinValue && rsrp <= MaxValue;
		}

		public override int GetHashCode()
		{
			return rsrp.GetHashCode();
		}

		public override string ToString()
		{
			if (!Valid)
				return string.Empty;
			// Example: -100.46 formats as "-100.5", whatever the current culture.
			return rsrp.Value.ToString("0.0", CultureInfo.InvariantCulture);
		}

		public static EpsRsrp InvalidValue
		{
			get { return InvalidEpsRsrp; }
		}

		protected override int OnCompareTo(EpsRsrp other)
		{
			// A null other sorts below this instance; two invalid readings compare equal.
			if (other == null)
				return 1;

			if (rsrp == null && other.rsrp == null)
				return 0;

			if (rsrp == null)
				return -1;

			if (other.rsrp == null)
				return 1;

			return rsrp.Value.CompareTo(other.rsrp.Value);
		}

		private EpsRsrp()
		{
		}

		static EpsRsrp()
		{
			InvalidEpsRsrp = new EpsRsrp();
		}
	}
}
