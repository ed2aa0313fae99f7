namespace NORRIRA.Services
{
    public static partial class PhoneNumberExtension
    {
        // The group names of the phone number patterns.
        private const string CountryCodeLabel = "CountryCode";
        private const string NationalCodeLabel = "NationalCode";
        private const string CidLabel = "Cid";

        // The packet data dial string (*99***<cid>#) that carries the context identifier after its prefix.
        private const string SpecialCidPrefix = @"\*99\*\*\*";
    }
}
