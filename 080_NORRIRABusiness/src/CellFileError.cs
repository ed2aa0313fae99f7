using System;
using System.Globalization;
using System.Linq;
using System.Text;
using NORRIRA.DataModel;

namespace NORRIRA.Business
{
    /// <summary>
    /// Business entity describing an error while synchronizing a single file from a cell file set.
    /// </summary>
    public partial class CellFileError : BusinessEntity<CellFileError>
    {
        /// <summary>
        /// Returns a <see cref="System.String" /> representation of this instance.
        /// </summary>
        /// <returns>
        /// A <see cref="System.String" /> that represents this instance.
        /// </returns>
        public override string ToString()
        {
            var sb = new StringBuilder();
            if (LineNumber.HasValue)
            {
                sb.AppendFormat(CultureInfo.InvariantCulture, " Line: {0}", LineNumber.Value);
                if (ColumnNumber.HasValue)
                {
                    sb.AppendFormat(CultureInfo.InvariantCulture, " Column: {0}", ColumnNumber.Value);
                }
                else
                {
                    sb.Append(" Column: all");
                }
            }
            sb.Append(Error.StringValue());
            if (!string.IsNullOrEmpty(Details))
            {
                sb.Append(" ");
                sb.Append(Details);
            }
            return sb.ToString();
        }

        /// <summary>
        /// Gets the name of the file that caused the error. Could be an empty string.
        /// </summary>
        /// <value>The name of the file that caused the error.</value>
        public string Filename { get; private set; }

        /// <summary>
        /// Gets the line number. Null if no positive line number was given.
        /// </summary>
        /// <value>The line number.</value>
        public int? LineNumber { get; private set; }

        /// <summary>
        /// Gets the column number. Null if no positive column number was given.
        /// </summary>
        /// <value>The column number.</value>
        public int? ColumnNumber { get; private set; }

        /// <summary>
        /// Gets the error.
        /// </summary>
        /// <value>The error.</value>
        public CellFileErrorValue Error { get; private set; }

        /// <summary>
        /// Gets the details.
        /// </summary>
        /// <value>Some details about the error.</value>
        public string Details { get; private set; }

        /// <summary>
        /// Initializes a new instance of the <see cref="CellFileError"/> class.
        /// </summary>
        /// <param name="filename">The filename of this cell file error.</param>
        /// <param name="error">The error that has ocurred while synchronizing a cell file.</param>
        /// <param name="details">Some details about the error.</param>
        public CellFileError(string filename, CellFileErrorValue error, string details)
            : this(filename, -1, -1, error, details)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="CellFileError" /> class.
        /// </summary>
        /// <param name="filename">The filename of this cell file error.</param>
        /// <param name="lineNumber">Mostly used for format errors. The line number which contains the error.</param>
        /// <param name="error">Mostly used for format errors. The error that has ocurred while synchronizing a cell file.</param>
        public CellFileError(string filename, int lineNumber, CellFileErrorValue error)
            : this(filename, lineNumber, -1, error, null)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="CellFileError" /> class.
        /// </summary>
        /// <param name="filename">The filename of this cell file error.</param>
        /// <param name="lineNumber">Mostly used for format errors. The line number which contains the error.</param>
        /// <param name="columnNumber">Mostly used for format errors. The column number which contains the error.</param>
        /// <param name="error">Mostly used for format errors. The error that has ocurred while synchronizing a cell file.</param>
        /// <param name="details">Some details about the error.</param>
        /// <exception cref="System.ArgumentNullException">fileame</exception>
        public CellFileError(string filename, int lineNumber, int columnNumber, CellFileErrorValue error, string details)
        {
            if (filename == default(string))
            {
                throw new ArgumentNullException("filename", "The filename must not be null.");
            }

            Filename = filename;
            LineNumber = lineNumber <= 0 ? default(int?) : lineNumber;
            ColumnNumber = columnNumber <= 0 ? default(int?) : columnNumber;
            Error = error;
            Details = details ?? string.Empty;
        }

        /// <summary>
        /// Serves as a hash function for a particular type.
        /// </summary>
        /// <returns>
        /// A hash code for the current <see cref="T:System.Object" />.
        /// </returns>
        public override int GetHashCode()
        {
            int lineHashCode = LineNumber.HasValue ? LineNumber.Value.GetHashCode() : 0;
            int colHashCode = ColumnNumber.HasValue ? ColumnNumber.Value.GetHashCode() : 0;

            return Filename.GetHashCode() ^ Error.GetHashCode() ^ lineHashCode ^ colHashCode ^ Details.GetHashCode();
        }

        /// <summary>
        /// Compares to entity in an abstract way.
        /// </summary>
        /// <param name="other">The other object.</param>
        /// <returns>
        /// 0 : They are equal.
        /// &gt; 0 : This object is greater as the other.
        /// &lt; 0 : This object is smaller as the other.
        /// </returns>
        protected override int OnCompareTo(CellFileError other)
        {
            if (other == null)
            {
                return 1;
            }

            // Order by filename
            int retval = String.Compare(Filename, other.Filename, System.StringComparison.Ordinal);

            // then by error code
            if (retval == 0)
            {
                retval = Error.CompareTo(other.Error);
            }

            // then by line number
            if (retval == 0)
            {
                retval = CompareNullableInt(LineNumber, other.LineNumber, retval);
            }

            // then by col number
            if (retval == 0)
            {
                retval = CompareNullableInt(ColumnNumber, other.ColumnNumber, retval);
            }

            // then by details
            if (retval == 0)
            {
                retval = String.Compare(Details, other.Details, System.StringComparison.Ordinal);
            }

            return retval;
        }

        /// <summary>
        /// Compares two nullable integers.
        /// null is defined as smaller as everything else.
        /// </summary>
        /// <param name="thisOne">First object to compare.</param>
        /// <param name="other">Second object to compare.</param>
        /// <param name="retval">Return value.</param>
        /// <returns>-1 if thisOne is smaller as other, 0 if they are equal, else 1</returns>
        private static int CompareNullableInt(int? thisOne, int? other, int retval)
        {
            if (thisOne != default(int?))
            {
                if (other != default(int?))
                {
                    retval = thisOne.Value.CompareTo(other.Value);
                }
                else
                {
                    retval = 1;
                }
            }
            else
            {
                if (other != default(int?))
                {
                    retval = -1;
                }
                else
                {
                    retval = 0; // both null are equal
                }
            }

            return retval;
        }
    }
}
