using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.Text.RegularExpressions;
using Microsoft.Practices.EnterpriseLibrary.Validation;
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;
using NORRIRA.Business.Properties;
using NORRIRA.Core.Serialization;
using NORRIRA.Core.Trace;
using NORRIRA.DataModel;

namespace NORRIRA.Business
{
    /// <summary>
    /// A value type entity that represents a non-negative number value
    /// of file size. A size is represented internally using number of bytes.
    /// </summary>
    [Serializable]
    [TypeConverter(typeof(FileSizeConverter))]
    [HasSelfValidation]
    [Surrogate(typeof(FileSizeSurrogate))]
    public class FileSize : BusinessEntity<FileSize>, ICloneable<FileSize>
    {
        #region Fields

        private static readonly Dictionary<Unit, double> ConversionFactor =
            new Dictionary<Unit, double>()
            {
                { Unit.Bytes, 1 },
                { Unit.KiloBytes, 1000 },
                { Unit.MegaBytes, 1000000 },
                { Unit.GigaBytes, 1000000000 },
                { Unit.TeraBytes, 1000000000000 }
            };

        private static readonly Dictionary<Unit, string> FormatString =
            new Dictionary<Unit, string>()
            {                
                { Unit.Bytes, "{0:N0}" },
                { Unit.KiloBytes, "{0:N2}" },
                { Unit.MegaBytes, "{0:N2}" },
                { Unit.GigaBytes, "{0:N2}" },
                { Unit.TeraBytes, "{0:N2}" }
            };

        private long sizeInBytes;

        private static readonly FileSize InvalidFileSizeObject = new FileSize();
        #endregion

        #region Constructor And Related
        /// <summary>
        /// Creates an unusable instance of <see cref="FileSize"/>.
        /// </summary>
        public FileSize()
        {
            sizeInBytes = long.MinValue;
        }

        /// <summary>
        /// Creates a new instance of <see cref="FileSize"/> with the given size.
        /// </summary>
        /// <param name="size">File size. Has the value type <see langword="long"/>.</param>
        public FileSize(long size)
        {
            sizeInBytes = size;
        }

        /// <summary>
        /// Creates a new instance of <see cref="FileSize"/> from a text such as "12", "1.5 MB" or "2GB".
        /// </summary>
        public FileSize(string value)
        {
            sizeInBytes = ConvertToSizeInBytes(value);
        }

        /// <summary>
        /// Creates a new instance of <see cref="FileSize"/> with the given size.
        /// </summary>
        /// <param name="value">A number of file size.</param>
        /// <param name="unit">A unit of file size, the unit could be <see cref="Unit.Bytes"/>,
        /// <see cref="Unit.KiloBytes"/>,<see cref="Unit.MegaBytes"/>,
        /// <see cref="Unit.GigaBytes"/> or <see cref="Unit.TeraBytes"/>.</param>
        public FileSize(double value, Unit unit)
        {
            if (!IsSupportedUnit(unit) || double.IsInfinity(value) || double.IsNaN(value))
            {
                sizeInBytes = FileSize.InvalidValue.sizeInBytes;
                return;
            }

            sizeInBytes = (value < 0) ? long.MinValue : (long)(value * ConversionFactor[unit]);
        }
        #endregion

        #region Public API
        /// <summary>
        /// Clones the object and returns a cloned object.
        /// </summary>
        /// <returns>A cloned file size.</returns>
        public FileSize Clone()
        {
            return new FileSize((double)sizeInBytes, Unit.Bytes);
        }

        /// <summary>
        /// Gets whether a <see cref="FileSize"/>  object is valid.
        /// This is used when FileSize object is created by default constructor, i.e.
        /// FileSize().
        /// </summary>
        public bool IsValid
        {
            get { return sizeInBytes >= 0; }
        }

        /// <summary>
        /// Gets the minimum value for file size, which is 0 (zero)
        /// byte.
        /// </summary>
        public static FileSize MinValue
        {
            get
            {
                return new FileSize(0, Unit.Bytes);
            }
        }

        /// <summary>
        /// Gets the maximum value for file size, which is 2 (two)
        /// giga bytes.
        /// </summary>
        public static FileSize MaxValue
        {
            get
            {
                return new FileSize(2, Unit.GigaBytes);
            }
        }

        /// <summary>
        /// Gets the invalid file size.
        /// </summary>
        public static FileSize InvalidValue
        {
            get { return InvalidFileSizeObject; }
        }

        /// <summary>
        /// Gets or sets file size in bytes.
        /// </summary>
        public long Size
        {
            get { return sizeInBytes; }
            set { sizeInBytes = value; }
        }

        /// <summary>
        /// Serves as a hash function for a particular type.
        /// </summary>
        /// <returns>A hash code for the current entity.</returns>
        public override int GetHashCode()
        {
            return sizeInBytes.GetHashCode();
        }

        /// <summary>
        /// Compares equality of two business entities.
        /// </summary>
        /// <param name="left">Left operand.</param>
        /// <param name="right">Right operand.</param>
        /// <returns><see langword="true"/> if the left and right operand
        /// are equal, <see langword="false"/> otherwise.</returns>
        public static bool operator ==(FileSize left, FileSize right)
        {
            // Check for reference sameness first.
            if (object.ReferenceEquals(left, right))
            {
                return true;
            }
            else
            {
                if (object.ReferenceEquals(left, null) || object.ReferenceEquals(right, null))
                {
                    return false;
                }
                else
                {
                    return left.Equals(right);
                }
            }
        }

        /// <summary>
        /// Compares equality of two business entities.
        /// </summary>
        /// <param name="left">Left operand.</param>
        /// <param name="right">Right operand.</param>
        /// <returns><see langword="true"/> if the left and right operand
        /// are NOT equal, <see langword="false"/> otherwise.</returns>
        public static bool operator !=(FileSize left, FileSize right)
        {
            return !(left == right);
        }

        /// <summary>
        /// Determines whether the specified Object is equal to the current Object.
        /// </summary>
        ///
        /// <returns>
        /// true if the specified Object is equal to the current Object; otherwise, false.
        /// </returns>
        /// <param name="obj">The Object to compare with the current Object. </param>
        public override bool Equals(object obj)
        {
            bool result = false;

            try
            {
                result = (this.CompareTo(obj) == 0);
            }
            catch (ArgumentException)
            {
            }

            return result;
        }


        /// <summary>
        /// Adds a file size to another.
        /// </summary>
        /// <param name="left">A left operand.</param>
        /// <param name="right">A right operand.</param>
        /// <returns>Sum value.</returns>
        public static FileSize operator +(FileSize left, FileSize right)
        {
            return new FileSize(left.sizeInBytes + right.sizeInBytes, Unit.Bytes);
        }

        /// <summary>
        /// Subtracts a file size from another.
        /// </summary>
        /// <param name="left">A left operand.</param>
        /// <param name="right">A right operand.</param>
        /// <returns>Difference value.</returns>
        public static FileSize operator -(FileSize left, FileSize right)
        {
            return new FileSize(left.sizeInBytes - right.sizeInBytes, Unit.Bytes);
        }

        /// <summary>
        /// Adds a file size to this file size.
        /// </summary>
        /// <param name="sizeToAdd">File size being added.</param>
        /// <returns>Sum value.</returns>
        public FileSize Add(FileSize sizeToAdd)
        {
            return this + sizeToAdd;
        }

        /// <summary>
        /// Subtracts a file size from this file size.
        /// </summary>
        /// <param name="sizeToSubtract">File size being subtracted.</param>
        /// <returns>Difference value.</returns>
        public FileSize Subtract(FileSize sizeToSubtract)
        {
            return this - sizeToSubtract;
        }

        /// <summary>
        /// Converts file size using the most suitable size unit
        /// to a string representation.
        /// </summary>
        /// <returns>A string representation.</returns>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override string ToString()
        {
            var unit = GetSuitableUnit();
            var value = ToDouble(unit);

            return value.HasValue ?
                string.Format(CultureInfo.InvariantCulture, "{0} {1}",
                    value.Value, unit.Name()) :
                string.Empty;
        }

        /// <summary>
        /// Converts file size to a specified, either by enum
        /// <see cref="DataModel.Unit"/> to a string representation.
        /// </summary>
        /// <param name="unit">Primary unit of file size.</param>
        /// <returns>A string representation.</returns>
        public string ToString(Unit unit)
        {
            return IsSupportedUnit(unit) ? (IsValid ?
                string.Format(CultureInfo.InvariantCulture, FormatString[unit], this.ToDouble(unit)) :
                    string.Empty) : string.Empty;
        }

        /// <summary>
        /// Gets a double value of this file size.
        /// </summary>
        /// <returns><see langword="double"/> Value.</returns>
        public double? ToDouble(Unit unit)
        {
            if (!IsSupportedUnit(unit))
            {
                return null;
            }

            return IsValid ? ((double)sizeInBytes / ConversionFactor[unit]) : (double?)null;
        }

        /// <summary>
        /// Determines whether a file size has a size (larger than 0 Bytes).
        /// </summary>
        /// <param name="fs">A file size value.</param>
        /// <returns><see langword="true"/> whether the file size has one or more byte.</returns>
        public static bool ContainsBytes(FileSize fs)
        {
            if (fs == null)
            {
                return false;
            }

            var result = fs.ToDouble(Unit.Bytes);

            return result.HasValue && result.Value > 0;
        }
        #endregion

        #region Overrides
        /// <summary>
        /// Comparison logic for <see cref="FileSize"/> entity.
        /// </summary>
        /// <param name="other">The other value type instance.</param>
        /// <returns>Value indicate 
        /// whether the current instance is larger <b>(1)</b>, equal to <b>(0)</b>,
        /// or smaller <b>(-1)</b> than the given object.</returns>
        protected override int OnCompareTo(FileSize other)
        {
            if (other == null)
            {
                return 1;
            }

            if (other.IsValid == false)
            {
                return IsValid == false ? 0 : 1;
            }

            return (IsValid == false) ? -1 : sizeInBytes.CompareTo(other.sizeInBytes);
        }
        #endregion

        #region Private Utilities
        private static long ConvertToSizeInBytes(string value)
        {
            if (string.IsNullOrEmpty(value))
            {
                return 0;
            }

            var regex = new Regex(@"\s*(?<value>\d+(\.\d+)?)\s*(?<unit>\w*)");
            var match = regex.Match(value);

            if (match.Success == false)
            {
                Tracer.Write(TraceCategory.Business, 
                    TraceEventType.Error, 
                    "ConvertToSizeInBytes: invalid string '{0}', abort", 
                    value);

                throw new InvalidOperationException(Resources.StringInvalidFileSize);
            }

            long result;
            double sourceValue = double.Parse(match.Groups["value"].Value, CultureInfo.CurrentCulture);
            string unit = string.IsNullOrEmpty(match.Groups["unit"].Value)
                ? "B" : match.Groups["unit"].Value.ToUpperInvariant();

            switch (unit)
            {
                case Constants.StringBytesUnit:
                    result = (long)(sourceValue * ConversionFactor[Unit.Bytes]);
                    break;
                case Constants.StringKiloBytesUnit:
                    result = (long)(sourceValue * ConversionFactor[Unit.KiloBytes]);
                    break;
                case Constants.StringMegaBytesUnit:
                    result = (long)(sourceValue * ConversionFactor[Unit.MegaBytes]);
                    break;
                case Constants.StringGigaBytesUnit:
                    result = (long)(sourceValue * ConversionFactor[Unit.GigaBytes]);
                    break;
                case Constants.StringTeraBytesUnit:
                    result = (long)(sourceValue * ConversionFactor[Unit.TeraBytes]);
                    break;

                default:
                    Tracer.Write(TraceCategory.Business, 
                        TraceEventType.Error, 
                        "ConvertToSizeInBytes: invalid string '{0}', abort", 
                        value);

                    throw new InvalidOperationException(Resources.StringInvalidFileSize);
            }

            return result;
        }

        [SelfValidation]
        private void ValidateFileSize(ValidationResults validationResults)
        {
            if (!this.IsValid)
            {
                validationResults.AddResult(new ValidationResult(
                    Resources.StringInvalidFileSize, this,
                    string.Empty, string.Empty, null));
            }
        }

        private static bool IsSupportedUnit(Unit unit)
        {
            var result = false;

            switch (unit)
            {
                case Unit.Bytes:
                case Unit.KiloBytes:
                case Unit.MegaBytes:
                case Unit.GigaBytes:
                case Unit.TeraBytes:
                    result = true;
                    break;

                default:
                    break;
            }

            return result;
        }

        private Unit GetSuitableUnit()
        {
            if (sizeInBytes > ConversionFactor[Unit.TeraBytes])
            {
                return Unit.TeraBytes;
            }
            if (sizeInBytes > ConversionFactor[Unit.GigaBytes])
            {
                return Unit.GigaBytes;
            }
            if (sizeInBytes > ConversionFactor[Unit.MegaBytes])
            {
                return Unit.MegaBytes;
            }
            if (sizeInBytes > ConversionFactor[Unit.KiloBytes])
            {
                return Unit.KiloBytes;
            }

            return Unit.Bytes;
        }
        #endregion
    }

    /// <summary>
    /// <para>
    /// A set of extended methods for <see cref="ModeValue"/>.
    /// </para>
    /// </summary>
    public static class ExtendsModeValue
    {
        #region Private Utilities And Resources
        private static Dictionary<ModeValue, string> ModeValueStrings =
            new Dictionary<ModeValue, string>()
        {
            { ModeValue.NoService, Constants.StringNoService },
            { ModeValue.IdleMode, Constants.StringNotAvailable },
            { ModeValue.PacketIdle, Constants.StringPacketIdle },
            { ModeValue.Packet, Constants.StringPacketBurst },
            { ModeValue.LimitedService, Constants.StringLimited },
            { ModeValue.DedicatedMode, Constants.StringOk },
            { ModeValue.Scanning, Constants.StringScanning }
        };
        #endregion

        /// <summary>
        /// Converts a <see cref="ModeValue"/> to a string value.
        /// </summary>
        /// <param name="value">Mode value.</param>
        /// <returns>A string representing the mode value given.</returns>
        public static string StringValue(this ModeValue value)
        {
            string result;
            ModeValueStrings.TryGetValue(value, out result);

            return (result != null) ? result : string.Empty;
        }
    }
}
