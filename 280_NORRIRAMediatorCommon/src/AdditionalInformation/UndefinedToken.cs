/*
 * A token type over VendorStringToken<UndefinedToken>; its constructor is private, so instances
 * come from its static Create.
 */
namespace NORRIRA.Mediator.Common.AdditionalInformation
{
    public sealed class UndefinedToken : VendorStringToken<UndefinedToken>
    {
        internal static new UndefinedToken Create(string value = "")
        {
            return null;
        }

        private UndefinedToken(string value) : base(value) { }
    }
}
