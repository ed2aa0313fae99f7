/*
 * Wraps a shared ICryptoTransform so that a CryptoStream built on it can be disposed without
 * disposing that transform. The stream holds the wrapper, and disposing the stream only flags the
 * wrapper, so the inner transform stays usable by other streams. Once the flag is set, any
 * final-block request returns no bytes.
 */
namespace NORRIRA.Route.Storage
{
    using System.IO;
    using System.Security.Cryptography;

    /// <summary>
    /// <see cref="CryptoStream"/> disposes transform object.
    /// This class intends to avoid it.
    /// It is necessary because we share transform objects.
    /// </summary>
    public class CancellableCryptoStream : CryptoStream
    {
        /// <summary>
        /// Kept so Dispose can flag the wrapper before the base class runs its own disposal.
        /// </summary>
        private readonly CancellableCryptoTransform cryptoTransform;

        private CancellableCryptoStream(
            Stream stream,
            CancellableCryptoTransform transform,
            CryptoStreamMode mode)
            : base(stream, transform, mode)
        {
            this.cryptoTransform = transform;
        }

        /// <summary>
        /// The wrapper is flagged first so that, when base.Dispose flushes the final block,
        /// TransformFinalBlock returns an empty array and the shared transform is never asked to
        /// finish. The finally block makes base disposal run even if flagging throws.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            try
            {
                if (disposing)
                {
                    this.cryptoTransform.Dispose();
                }
            }
            finally
            {
                base.Dispose(disposing);
            }
        }

        private class CancellableCryptoTransform : ICryptoTransform
        {
            private readonly ICryptoTransform cryptoTransform;

            /// <summary>
            /// Set only by Dispose; once true, TransformFinalBlock stops delegating to the wrapped
            /// transform.
            /// </summary>
            private bool disposed;

            public CancellableCryptoTransform(ICryptoTransform transform)
            {
                this.cryptoTransform = transform;
            }

            public bool CanReuseTransform
            {
                get { return this.cryptoTransform.CanReuseTransform; }
            }

            public bool CanTransformMultipleBlocks
            {
                get { return this.cryptoTransform.CanTransformMultipleBlocks; }
            }

            public int InputBlockSize
            {
                get { return this.cryptoTransform.InputBlockSize; }
            }

            public int OutputBlockSize
            {
                get { return this.cryptoTransform.OutputBlockSize; }
            }

            public int TransformBlock(
                byte[] inputBuffer,
                int inputOffset,
                int inputCount,
                byte[] outputBuffer,
                int outputOffset)
            {
                return this.cryptoTransform.TransformBlock(inputBuffer, inputOffset, inputCount, outputBuffer, outputOffset);
            }

            public byte[] TransformFinalBlock(byte[] inputBuffer, int inputOffset, int inputCount)
            {
                if (this.disposed)
                {
                    return new byte[0];
                }

                return this.cryptoTransform.TransformFinalBlock(inputBuffer, inputOffset, inputCount);
            }

            /// <summary>
            /// Only sets the flag and leaves the wrapped transform undisposed, so other holders can
            /// keep using it.
            /// </summary>
            public void Dispose()
            {
                this.disposed = true;
            }
        }
    }
}
