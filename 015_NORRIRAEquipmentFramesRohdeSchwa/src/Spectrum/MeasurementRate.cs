/*
 * Holds an immutable spectrum measurement rate: its type, count of measurements, start and end
 * times in seconds, and rate in millihertz. CompareTo orders by those fields in that sequence, and
 * the first nonzero result decides. Both Equals methods, == and the relational operators all route
 * through CompareTo, so two instances are equal only when all five fields compare equal. A null
 * instance ranks below any non-null one. Serialize and Deserialize share a fixed 28-byte layout
 * whose size SerializeSize reports.
 */
#pragma warning disable 1591

namespace NORRIRA.Equipment.Frames.RohdeSchwarz.Spectrum
{
	using System;
	using System.Globalization;
	using System.IO;

	public class MeasurementRate : IEquatable<MeasurementRate>, IComparable, IComparable<MeasurementRate>
	{
		public bool Equals(MeasurementRate other)
		{
			return this.CompareTo(other) == 0;
		}

		public int CompareTo(object obj)
		{
			var other = obj as MeasurementRate;
			// A non-null object of another type throws; a null object passes through as a null
			// MeasurementRate, and the typed overload then returns 1.
			if (obj != null && other == null)
			{
				throw new ArgumentException(string.Format(
					CultureInfo.InvariantCulture,
					"Cannot compare object of type '{0}' to one of type '{1}'", GetType(), obj.GetType()));
			}

			return CompareTo(other);
		}

		public int CompareTo(MeasurementRate other)
		{
			// The same reference returns 0 before the null check, so comparing an instance with
			// itself never reaches the field comparisons.
			if (object.ReferenceEquals(this, other))
			{
				return 0;
			}

			if ((object)other == null)
			{
				return 1;
			}

			var comparison = this.measurementRateType.CompareTo(other.measurementRateType);
			if (comparison != 0)
			{
				return comparison;
			}

			comparison = this.countOfMeasurements.CompareTo(other.countOfMeasurements);
			if (comparison != 0)
			{
				return comparison;
			}

			// Double.CompareTo treats NaN as equal to NaN and below every number, so NaN times
			// still give a consistent order.
			comparison = this.startTimeInSeconds.CompareTo(other.startTimeInSeconds);
			if (comparison != 0)
			{
				return comparison;
			}

			comparison = this.endTimeInSeconds.CompareTo(other.endTimeInSeconds);
			if (comparison != 0)
			{
				return comparison;
			}

			comparison = this.measurementRateInMilliHertz.CompareTo(other.measurementRateInMilliHertz);

			return comparison;
		}

		public MeasurementRate(
			MeasurementRateType measurementRateType, int countOfMeasurements,
			double startTime, double endTime,
			int measurementRate)
		{
			this.measurementRateType = measurementRateType;
			this.countOfMeasurements = countOfMeasurements;
			this.startTimeInSeconds = startTime;
			this.endTimeInSeconds = endTime;
			this.measurementRateInMilliHertz = measurementRate;
		}

		public override bool Equals(object obj)
		{
			try
			{
				// Catching the ArgumentException from CompareTo makes a foreign type compare
				// unequal instead of throwing.
				return this.CompareTo(obj) == 0;
			}
			catch (ArgumentException)
			{
				return false;
			}
		}

		public override int GetHashCode()
		{
			// Equal instances have equal fields, so XOR-ing the field hashes keeps equal objects
			// at equal hash codes.
			return (this.measurementRateType.GetHashCode() ^
			       this.countOfMeasurements ^
			       this.startTimeInSeconds.GetHashCode() ^
			       this.endTimeInSeconds.GetHashCode() ^
			       this.measurementRateInMilliHertz);
		}

		public static bool operator ==(MeasurementRate first, MeasurementRate second)
		{
			// Two nulls are equal, and a null never equals a non-null instance.
			if ((object)first == null)
			{
				return ((object)second == null);
			}

			return first.Equals(second);
		}

		public static bool operator !=(MeasurementRate first, MeasurementRate second)
		{
			return !(first == second);
		}

		public static bool operator <(MeasurementRate first, MeasurementRate second) 
		{
			// A null first operand is less than any non-null second operand, but not less than
			// another null.
			return ((object)first == null) ? ((object)second != null) : (first.CompareTo(second) < 0);
		}

		public static bool operator <=(MeasurementRate first, MeasurementRate second)
		{
			// Defined as the negation of >, so a null first operand is always <= anything.
			return (first > second) == false;
		}

		public static bool operator >(MeasurementRate first, MeasurementRate second) 
		{
			// A null first operand is never greater, even against a non-null one.
			return ((object)first == null) ? false : (first.CompareTo(second) > 0);
		}

		public static bool operator >=(MeasurementRate first, MeasurementRate second)
		{
			// Defined as the negation of <, so two nulls give true.
			return (first < second) == false;
		}

		public MeasurementRateType MeasurementRateType
		{
			get { return this.measurementRateType; }
		}

		public int CountOfMeasurements
		{
			get
			{
				return this.countOfMeasurements;
			}
		}

		public double StartTime
		{
			get { return this.startTimeInSeconds; }
		}

		public double EndTime
		{
			get { return this.endTimeInSeconds; }
		}

		public int MeasurementRateInMilliHertz
		{
			get { return this.measurementRateInMilliHertz; }
		}

		public void Serialize(BinaryWriter writer)
		{
			// The enum goes out as a 4-byte int; Deserialize casts it back without checking that
			// it is a defined member.
			writer.Write((int)this.MeasurementRateType);
			writer.Write(this.CountOfMeasurements);
			writer.Write(this.StartTime);
			writer.Write(this.EndTime);
			writer.Write(this.MeasurementRateInMilliHertz);
		}

		public static int SerializeSize
		{
			get
			{
				var size = 0;

				size += 4;
				size += 4;
				size += 8;
				size += 8;
				size += 4;

				return size;
			}
		}

		/// <summary>
		/// Reads the fields in exactly the order Serialize wrote them: int, int, double, double,
		/// int.
		/// </summary>
		public static MeasurementRate Deserialize(BinaryReader reader)
		{
			var spectrumType = (MeasurementRateType)reader.ReadInt32();
			var numberOfMeasurements = reader.ReadInt32();
			var startTime = reader.ReadDouble();
			var endTime = reader.ReadDouble();
			var measurementRate = reader.ReadInt32();

			return new MeasurementRate(spectrumType, numberOfMeasurements, startTime, endTime, measurementRate);
		}

		private readonly MeasurementRateType measurementRateType;
		private readonly int countOfMeasurements;
		private readonly double startTimeInSeconds;
		private readonly double endTimeInSeconds;
		private readonly int measurementRateInMilliHertz;
	}
}
