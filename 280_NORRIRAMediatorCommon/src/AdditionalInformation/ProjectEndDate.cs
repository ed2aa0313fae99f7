using System;
using System.Globalization;

namespace NORRIRA.Mediator.Common.AdditionalInformation
{
    /// <summary>
    /// Stores project end date.
    /// </summary>
    /// <seealso cref="VendorStringToken{ProjectEndDate}" />
    public sealed class ProjectEndDate : VendorStringToken<ProjectEndDate>
    {
        private const string DateFormat = "yyyy-MM-dd";
        private readonly DateTime endDate;
        private readonly bool isValid;

        /// <summary>
        /// Gets the end date.
        /// </summary>
        /// <value>
        /// The end date.
        /// </value>
        public DateTime EndDate => this.endDate;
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
        /// <returns>Instance of <see cref="ProjectEndDate"/></returns>
        internal static ProjectEndDate Create(string value = "") => null;

        internal static string Title => null;

        /// <summary>
        /// Initializes a new instance of the <see cref="ProjectEndDate"/> class.
        /// </summary>
        /// <param name="value">The value.</param>
        private ProjectEndDate(string value) : base(value)
        {
            if (!base.IsValid)
            {
                return;
            }

            DateTime dateTime;

            if (DateTime.TryParseExact(value, ProjectEndDate.DateFormat, CultureInfo.InvariantCulture,
                                        DateTimeStyles.None, out dateTime))
            {
                this.endDate = dateTime;
                this.isValid = true;
            }
        }
    }
}
