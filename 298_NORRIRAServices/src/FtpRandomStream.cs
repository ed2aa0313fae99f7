/*
 * Internal RandomStream subclass that only forwards the requested length to its base constructor.
 */
using System.IO.Compression;

namespace NORRIRA.Services
{
    internal class FtpRandomStream : RandomStream
    {
        public FtpRandomStream(long length) : base(length) { }
    }
}
