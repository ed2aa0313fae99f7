namespace NORRIRA.Decoder.Messages.Tup.Properties
{
    // Written for this build: the part's resource texts that its fault warnings name, in the plainest form.
    internal static class Resources
    {
        internal static string ErrorAsn1Fault { get { return "ASN.1 fault"; } }
        internal static string NoRanges { get { return "No ranges"; } }
    }
}

namespace NORRIRA.Decoder.Messages.Tup
{
    // Written for this build: the shared texts that the RLC report's range checks name.
    internal static class CommonStringsAccess
    {
        internal static string LengthField { get { return "Length"; } }
        internal static string Psc { get { return "Primary scrambling code"; } }
        internal static string RanInformationRlc { get { return "RAN information RLC"; } }
    }
}
