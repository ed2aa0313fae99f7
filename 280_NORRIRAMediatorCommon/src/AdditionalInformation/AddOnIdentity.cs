namespace NORRIRA.Mediator.Common.AdditionalInformation
{
    using System;
    using global::NORRIRA.Core;

    [Serializable]
    public sealed class AddOnIdentity : VendorStringToken<AddOnIdentity>
    {
        /// <summary>
        /// Creates the specified value.
        /// </summary>
        /// <param name="value">The value.</param>
        /// <returns>Instance of <see cref="AddOnIdentity"/></returns>
        internal static AddOnIdentity Create(string value = "") => null;

        internal static string Description => null;

        /// <summary>
        /// Initializes a new instance of the <see cref="AddOnIdentity"/> class.
        /// </summary>
        /// <param name="value">The value.</param>
        private AddOnIdentity(string value) : base(value) { }
    }
}
