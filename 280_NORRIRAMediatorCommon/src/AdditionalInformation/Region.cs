/*
 * A region token type over VendorStringToken<Region>. Its private constructor leaves the static
 * Create as the way to build one, and IsAny and IsGlobal report their answers as Status<bool>
 * values.
 */
namespace NORRIRA.Mediator.Common.AdditionalInformation
{
    public sealed class Region : VendorStringToken<Region>
    {
        public Status<bool> IsAny
        {
            get
            {
                return null;
            }
        }

        public Status<bool> IsGlobal
        {
            get
            {
                return null;
            }
        }

        /// <summary>
        /// Marked new to hide the base class's static Create when it is called through Region, and
        /// the empty default lets callers omit the value.
        /// </summary>
        internal static new Region Create(string value = "")
        {
            return null;
        }

        internal static string DefaultValue
        {
            get
            {
                return null;
            }
        }

        private Region(string value)
            : base(value)
        {
        }

        private Status<bool> IsAnyRegion()
        {
            return null;
        }

        private Status<bool> IsGlobalRegion()
        {
            return null;
        }
    }
}
