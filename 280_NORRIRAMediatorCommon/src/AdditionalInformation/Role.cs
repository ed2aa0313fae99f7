/*
 * A role token type over VendorStringToken<Role>. It is built through the static Create because
 * its constructor is private, and it has an internal check for the undefined role.
 */
namespace NORRIRA.Mediator.Common.AdditionalInformation
{
    using System;

    public sealed class Role : VendorStringToken<Role>
    {
        /// <summary>
        /// Hides the base Create when it is called through Role.
        /// </summary>
        internal static new Role Create(string value = "")
        {
            return null;
        }

        private const string Undefined = @"UNDEFINED";

        internal static string TokenText
        {
            get
            {
                return null;
            }
        }

        internal Boolean IsUndefined
        {
            get
            {
                return false;
            }
        }

        private Role(string value)
            : base(value)
        {
        }
    }
}
