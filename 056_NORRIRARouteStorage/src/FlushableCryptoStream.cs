/*
 * A CryptoStream whose Flush goes straight to the wrapped stream instead of through the base
 * CryptoStream.Flush. Callers can push bytes already written through to the underlying stream
 * while the crypto stream stays open.
 */
namespace NORRIRA.Route.Storage
{
    using System.IO;
    using System.Security.Cryptography;

    public class FlushableCryptoStream : CryptoStream
    {
        private readonly Stream innerStream;

        #region Public Constructors and Destructors

        public FlushableCryptoStream(Stream stream, ICryptoTransform transform, CryptoStreamMode mode)
            : base(stream, transform, mode)
        {
            this.innerStream = stream;
        }

        #endregion

        #region Public Methods and Operators

        public override void Flush()
        {
            this.innerStream.Flush();
        }

        #endregion
    }
}
