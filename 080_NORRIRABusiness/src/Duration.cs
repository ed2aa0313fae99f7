namespace NORRIRA.Business
{
	using System;
	using System.Collections.Generic;
	using System.Globalization;
	using NORRIRA.DataModel;

	/// <summary>
	/// Represents a time span and provides methods to convert it between different units.
	/// </summary>
	[Serializable]
	public class Duration : BusinessEntity<Duration>, ICloneable<Duration>
	{
		private static readonly Dictionary<Unit, double> ConversionFactor;

		private readonly TimeSpan elapsedTime;

		private static readonly Duration InvalidDurationObject;

		/// <summary>
		/// Initializes a new instance of the <see cref="Duration"/> class with
		/// the specified time span.
		/// </summary>
		/// <param name="timeSpan">
		/// A <see cref="TimeSpan"/> that defines the value of the duration.
		/// </param>
		public Duration(TimeSpan timeSpan)
		{
			elapsedTime = timeSpan;
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="Duration"/> class with
		/// the specified value expressed as ticks.
		/// </summary>
		/// <param name="timeSpanTicks">
		/// The duration in ticks.
		/// </param>
		public Duration(long timeSpanTicks)
			: this(new TimeSpan(timeSpanTicks))
		{ }

		/// <summary>
		/// Initializes a new instance of the <see cref="Duration"/> class with
		/// the specified value expressed in the specified unit.
		/// </summary>
		/// <param name="value">
		/// The value of the duration expressed in the specified unit.
		/// </param>
		/// <param name="unit">
		/// The unit in which the duration value is expressed.
		/// </param>
		/// <param name="allowFractions">
		/// A boolean value that decides if fractions are allowed in the specified value.
		/// </param>
		/// <remarks>
		/// It is recommended that the standard <see cref="TimeSpan"/> is used when creating
		/// a new instance of <see cref="Duration"/> that represents a time span in
		/// milliseconds, seconds, minutes, days and hours. This constructor overload is
		/// useful when working with other, not so frequently used, units, and the
		/// caller wants to specify the time span in those units.
		/// <para></para>
		/// When <paramref name="allowFractions"/> is <c>true</c> the value is converted
		/// directly to ticks instead of using the <see cref="TimeSpan"/> factory methods.
		/// </remarks>
		public Duration(double value, Unit unit, bool allowFractions)
		{
			if (!IsSupportedUnit(unit))
			{
				throw new ArgumentOutOfRangeException("unit", string.Format(CultureInfo.InvariantCulture, "{0} is currently not a supported unit.", unit.Name()));
			}

			switch (unit)
			{
				case Unit.Millisecond:
					elapsedTime = allowFractions ? new TimeSpan((long)(value * TimeSpan.TicksPerMillisecond)) : TimeSpan.FromMilliseconds(value);
					break;
				case Unit.Second:
					elapsedTime = allowFractions ? new TimeSpan((long)(value * TimeSpan.TicksPerSecond)) : TimeSpan.FromSeconds(value);
					break;
				case Unit.Minute:
					elapsedTime = allowFractions ? new TimeSpan((long)(value * TimeSpan.TicksPerMinute)) : TimeSpan.FromMinutes(value);
					break;
				case Unit.Hour:
					elapsedTime = allowFractions ? new TimeSpan((long)(value * TimeSpan.TicksPerHour)) : TimeSpan.FromHours(value);
					break;
				case Unit.Day:
					elapsedTime = allowFractions ? new TimeSpan((long)(value * TimeSpan.TicksPerDay)) : TimeSpan.FromDays(value);
					break;
			}
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="Duration"/> class with
		/// the specified value expressed in the specified unit.
		/// </summary>
		/// <param name="value">
		/// The value of the duration expressed in the specified unit.
		/// </param>
		/// <param name="unit">
		/// The unit in which the duration value is expressed.
		/// </param>
		/// <remarks>
		/// It is recommended that the standard <see cref="TimeSpan"/> is used when creating
		/// a new instance of <see cref="Duration"/> that represents a time span in
		/// milliseconds, seconds, minutes, days and hours. This constructor overload is
		/// useful when working with other, not so frequently used, units, and the
		/// caller wants to specify the time span in those units.
		/// <para></para>
		/// This constructor overload is identical in every way to the constructor overload
		/// that accepts three arguments, but the allow fractions variables default to
		/// <c>false</c>.
		/// </remarks>
		public Duration(double value, Unit unit) : this(value, unit, false)
		{
		}

		/// <summary>
		/// Gets a value indicating whether this duration is valid.
		/// </summary>
		/// <value>
		/// <c>true</c> if the duration is not negative; otherwise, <c>false</c>.
		/// </value>
		public bool IsValid
		{
			get
			{
				return elapsedTime.TotalMilliseconds >= 0.0;
			}
		}

		/// <summary>
		/// Gets a duration representing the minimum value allowed in the <see cref="Duration"/>
		/// structure.
		/// </summary>
		public static Duration MinValue
		{
			get { return new Duration(0L); }
		}

		/// <summary>
		/// Gets a duration representing the maximum value allowed in the <see cref="Duration"/>
		/// structure.
		/// </summary>
		public static Duration MaxValue
		{
			get { return new Duration(new TimeSpan(2, 0, 0, 0)); }
		}

		/// <summary>
		/// Gets a duration representing the invalid <see cref="Duration"/>.
		/// </summary>
		public static Duration InvalidValue
		{
			get { return InvalidDurationObject; }
		}

		/// <summary>
		/// Froms the seconds.
		/// </summary>
		/// <param name="seconds">The seconds.</param>
		public static Duration FromSeconds(double seconds)
		{
			return new Duration(TimeSpan.FromSeconds(seconds));
		}

		/// <summary>
		/// Froms the milliseconds.
		/// </summary>
		/// <param name="milliseconds">The milliseconds.</param>
		public static Duration FromMilliseconds(double milliseconds)
		{
			return new Duration(TimeSpan.FromMilliseconds(milliseconds));
		}

		/// <summary>
		/// Returns a hash code for this instance.
		/// </summary>
		/// <returns>
		/// A 32-bit signed integer that is the hash code for this instance.
		/// </returns>
		public override int GetHashCode()
		{
			return elapsedTime.GetHashCode();
		}

		/// <summary>
		/// Converts a time span to a duration (243's data composers pass the time between two reports as a duration).
		/// </summary>
		public static implicit operator Duration(TimeSpan timeSpan)
		{
			return new Duration(timeSpan);
		}

		/// <summary>
		/// Implements the operator +.
		/// </summary>
		/// <param name="left">The left.</param>
		/// <param name="right">The right.</param>
		public static Duration operator +(Duration left, Duration right)
		{
			return new Duration(left.elapsedTime + right.elapsedTime);
		}

		/// <summary>
		/// Implements the operator -.
		/// </summary>
		/// <param name="left">The left.</param>
		/// <param name="right">The right.</param>
		public static Duration operator -(Duration left, Duration right)
		{
			if (right > left)
			{
				throw new ArgumentOutOfRangeException("right", "Invalid operation. Do not allow negative duration.");
			}

			return new Duration(left.elapsedTime - right.elapsedTime);
		}

		/// <summary>
		/// Implements the operator ==.
		/// </summary>
		/// <param name="left">The left.</param>
		/// <param name="right">The right.</param>
		public static bool operator ==(Duration left, Duration right)
		{
			if (ReferenceEquals(left, null) && ReferenceEquals(right, null))
			{
				return true;
			}

			if (ReferenceEquals(left, null) || ReferenceEquals(right, null))
			{
				return false;
			}

			return left.elapsedTime == right.elapsedTime;
		}

		/// <summary>
		/// Implements the operator !=.
		/// </summary>
		/// <param name="left">The left.</param>
		/// <param name="right">The right.</param>
		public static bool operator !=(Duration left, Duration right)
		{
			return !(left == right);
		}

		/// <summary>
		/// Returns whether a specified object represents the same value as this instance.
		/// </summary>
		/// <param name="obj">
		/// The object referenced as obj within this method.
		/// </param>
		/// <returns>
		/// true if value is an instance of <see cref="Duration"/> and represents the same value as
		/// this instance; otherwise, false.
		/// </returns>
		public override bool Equals(object obj)
		{
			Duration duration = obj as Duration;
			if (duration == null)
			{
				return false;
			}
			else
			{
				return this == duration;
			}
		}

		/// <summary>
		/// Adds a specified duration to the value of this instance.
		/// </summary>
		/// <param name="sizeToAdd">
		/// The duration to add.
		/// </param>
		/// <returns>
		/// A new <see cref="Duration"/> that represents the sum of value of this instance and the
		/// value of <paramref name="sizeToAdd"/>.
		/// </returns>
		public Duration Add(Duration sizeToAdd)
		{
			return this + sizeToAdd;
		}

		/// <summary>
		/// Subtracts a specified duration from this instance.
		/// </summary>
		/// <param name="sizeToSubtract">
		/// The duration to subtract.
		/// </param>
		/// <returns>
		/// A new <see cref="Duration"/> that represents the difference obtained by subtracting
		/// <paramref name="sizeToSubtract"/> from the value of this instance.
		/// </returns>
		public Duration Subtract(Duration sizeToSubtract)
		{
			return this - sizeToSubtract;
		}

		/// <summary>
		/// Not supported for this type.
		/// </summary>
		/// <returns>
		/// Always <c>null</c>.
		/// </returns>
		/// <remarks>
		/// You can not use this to convert this instance to its string presentation.
		/// Use <see cref="ToString(Unit, int)"/> instead.
		/// </remarks>
		[Obsolete("Use ToString(Unit) instead", true)]
		public new string ToString()
		{
			return null;
		}

		/// <summary>
		/// Converts the numeric value of this instance to its equivalent string representation
		/// using the specified unit and decimal precision.
		/// </summary>
		/// <param name="unit">
		/// An enumeration value that specifies the unit to return.
		/// </param>
		/// <param name="precision">
		/// A <see cref="int"/> that specifies the number of decimals to return.
		/// </param>
		/// <exception cref="ArgumentOutOfRangeException">
		/// <paramref name="unit"/> is not supported.
		/// </exception>
		/// <returns>
		/// The string representation of the this instance, consisting of a sequence of
		/// digits ranging from 0 to 9 with no leading zeroes.
		/// </returns>
		public string ToString(Unit unit, int precision = 1)
		{
			if (!IsSupportedUnit(unit))
			{
				throw new ArgumentOutOfRangeException("unit", string.Format(CultureInfo.InvariantCulture, "{0} is currently not a supported unit.", unit.Name()));
			}

			if (!IsValid)
			{
				return string.Empty;
			}

			return
				string.Format(CultureInfo.InvariantCulture, "{0:F" + new string('0', precision) + "}", ToDouble(unit));
		}

		/// <summary>
		/// Converts the numeric value of this instance to its equivalent double-precision floating
		/// point number when using the specified unit, or <c>null</c> if the value is invalid.
		/// </summary>
		/// <param name="unit">
		/// An enumeration value that specifies the unit to return.
		/// </param>
		/// <exception cref="ArgumentOutOfRangeException">
		/// <paramref name="unit"/> is not supported.
		/// </exception>
		/// <returns>
		/// The numeric value of the current <see cref="Duration"/> object when using the
		/// specified unit.
		/// </returns>
		public double? ToDouble(Unit unit)
		{
			if (IsSupportedUnit(unit))
			{
				if (IsValid)
				{
					return elapsedTime.TotalMilliseconds / ConversionFactor[unit];
				}

				return null;
			}

			throw new ArgumentOutOfRangeException("unit", string.Format(CultureInfo.InvariantCulture, "{0} is currently not a supported unit.", unit.Name()));
		}

		/// <summary>
		/// Compares the size of this instance to the size of the specified <see cref="Duration"/>
		/// instance.
		/// </summary>
		/// <param name="other">
		/// The <see cref="Duration"/> instance to compare with this instance.
		/// </param>
		/// <returns>
		/// References the object that is being compared.
		/// </returns>
		protected override int OnCompareTo(Duration other)
		{
			if (other == null)
			{
				return 1;
			}

			if (IsValid || other.IsValid)
			{
				return elapsedTime.CompareTo(other.elapsedTime);
			}

			return 0;
		}

		private Duration()
		{
			elapsedTime = TimeSpan.MinValue;
		}

		private static bool IsSupportedUnit(Unit unit)
		{
			var isValidUnit = false;

			switch (unit)
			{
				case Unit.Millisecond:
				case Unit.Second:
				case Unit.Minute:
				case Unit.Hour:
				case Unit.Day:
					isValidUnit = true;
					break;
			}

			return isValidUnit;
		}

		static Duration()
		{
			var conversionFactor = new Dictionary<Unit, double>();
			conversionFactor.Add(Unit.Millisecond, 1.0);
			conversionFactor.Add(Unit.Second, 1000.0);
			conversionFactor.Add(Unit.Minute, 60000.0);
			conversionFactor.Add(Unit.Hour, 3600000.0);
			conversionFactor.Add(Unit.Day, 86400000.0);

			InvalidDurationObject = new Duration();

			ConversionFactor = conversionFactor;
		}
		public Duration Clone()
		{
			return new Duration(elapsedTime);
		}
	}
}
