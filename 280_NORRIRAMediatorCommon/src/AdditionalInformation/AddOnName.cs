namespace NORRIRA.Mediator.Common.AdditionalInformation
{
    using global::NORRIRA.Core;
    using global::NORRIRA.DataModel;

    /// <summary>
    /// Class for the add-on name.
    /// </summary>
    /// <seealso cref="VendorStringToken{AddOnName}" />
    public sealed class AddOnName : VendorStringToken<AddOnName>
    {
        /// <summary>
        /// Creates the specified value.
        /// </summary>
        /// <param name="value">The value.</param>
        /// <returns>Instance of <see cref="AddOnName"/></returns>
        internal static AddOnName Create(string value = "") => null;

        internal static string Caption => null;

        /// <summary>
        /// Initializes a new instance of the <see cref="AddOnName"/> class.
        /// </summary>
        /// <param name="value">The value.</param>
        private AddOnName(string value) : base(value) { }
    }
}
