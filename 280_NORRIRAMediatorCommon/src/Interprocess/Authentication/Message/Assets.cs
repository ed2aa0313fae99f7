using System.IO;

namespace NORRIRA.Mediator.Common
{
    /// <summary>
    /// The assembly's hidden resources, under the obfuscated names <see cref="Interprocess.Authentication.Message.PayloadMessage"/>
    /// reads them by. The resources stand nowhere in the tree and nothing is decoded: reading one tells that its
    /// data is not here, and the payload message then carries an empty challenge, as it does for unreadable data.
    /// </summary>
    internal static class Assets
    {
        internal static class tykui1jr
        {
            /// <summary>The challenge of the authentication request.</summary>
            internal static byte[] khy0c_kg
            {
                get { throw new InvalidDataException("The hidden challenge resource is not in this build."); }
            }
        }
    }
}
