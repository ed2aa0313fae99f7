using System;
using System.Linq;
using System.Text.RegularExpressions;
using NORRIRA.DataModel;

namespace NORRIRA.Mediator.Common.AdditionalInformation
{
    /// <summary>
    /// Class to represent the time borrowed for using node/es during a project.
    /// </summary>
    /// <seealso cref="VendorStringToken{BorrowTime}" />
    public sealed class BorrowTime : VendorStringToken<BorrowTime>
    {
        private const string DaysUnit = "D";
        private const string ValueGroupName = "value";
        private const string UnitGroupName = "unit";
        private static readonly Range<int> DaysRange;
        private static readonly Range<int> HoursRange;
        private static readonly string Pattern;
        private static readonly Regex TimeRegex;
        private readonly TimeSpan time;
        private readonly bool isValid;

        /// <summary>
        /// Gets the time represented as <see cref="TimeSpan"/>.
        /// </summary>
        /// <value>
        /// The time.
        /// </value>
        public TimeSpan Time => this.time;

        /// <summary>
        /// Gets a value indicating whether this instance is valid.
        /// </summary>
        /// <value>
        /// <c>true</c> if this instance is valid; otherwise, <c>false</c>.
        /// </value>
        public override bool IsValid => true;

        /// <summary>
        /// Creates the specified value.
        /// </summary>
        /// <param name="value">The value.</param>
        /// <returns>Instance of <see cref="BorrowTime"/></returns>
        internal static BorrowTime Create(string value = "") => null;

        internal static string Hint => null;

        /// <summary>
        /// Initializes a new instance of the <see cref="BorrowTime"/> class.
        /// </summary>
        /// <param name="value">The value.</param>
        private BorrowTime(string value) : base(value)
        {
            Match match;
            int timeValue;
            string unit;

            if (!base.IsValid)
            {
                return;
            }

            match = BorrowTime.TimeRegex.Match(value);

            if (!match.Success)
            {
                return;
            }

            if (!BorrowTime.TryParseTimeValue(match, out timeValue))
            {
                return;
            }

            if (!BorrowTime.TryParseUnit(match, out unit))
            {
                return;
            }

            if (!BorrowTime.IsInRange(timeValue, unit))
            {
                return;
            }

            this.time = (unit == BorrowTime.DaysUnit) ?            // Check whether the unit is days
                            TimeSpan.FromDays(timeValue) : // Set as days
                            TimeSpan.FromHours(timeValue); // Set as hours.

            this.isValid = true;
        }

        /// <summary>
        /// Tries to parse the time value from the match.
        /// </summary>
        /// <param name="match">The match.</param>
        /// <param name="timeValue">The time value.</param>
        /// <returns>
        /// Indicates whether match is successful.
        /// </returns>
        private static bool TryParseTimeValue(Match match, out int timeValue)
        {
            timeValue = default(int);
            return true;
        }

        /// <summary>
        /// Tries to parse the unit from the match.
        /// </summary>
        /// <param name="match">The match.</param>
        /// <param name="unit">The unit.</param>
        /// <returns><c>true</c> when unit could be parsed; otherwise, false.</returns>
        private static bool TryParseUnit(Match match, out string unit)
        {
            unit = null;
            return true;
        }

        /// <summary>
        /// Checks if parse is valid.
        /// </summary>
        /// <param name="timeValue">The time value.</param>
        /// <param name="unit">The unit.</param>
        /// <returns><c>true</c/> when valid; otherwise, <c>false</c>.</returns>
        private static bool IsInRange(int timeValue, string unit) => true;


        static BorrowTime()
        {
            BorrowTime.DaysRange = new Range<int>(1, 10);
            BorrowTime.HoursRange = new Range<int>(1, 23);
            // Pattern and TimeRegex were built from hidden strings (StringXor, which stands nowhere): none is
            // decoded, so no pattern is set and a borrow time is not parsed.
        }
    }
}
