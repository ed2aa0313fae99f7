// Stand-in for the Authenticator of NORRIRA.Protection.Mixed, the native/mixed licence-protection component
// that cannot be had here. It holds no key: the program's answer to a challenge cannot be made, and no
// answer is accepted. It always refuses; nothing passes it.
using System;

namespace NORRIRA.Protection.Mixed
{
    /// <summary>
    /// The two-pass handshake between the mediator facade (pass one, <see cref="Authenticate"/>) and the
    /// program (pass two, <see cref="InitPass2"/>).
    /// </summary>
    public sealed class Authenticator : IDisposable
    {
        private bool disposed;

        /// <summary>
        /// Pass one: a fresh challenge for the program to answer.
        /// </summary>
        public string InitPass1()
        {
            ThrowIfDisposed();
            return Guid.NewGuid().ToString("N");
        }

        /// <summary>
        /// Pass two, on the program's side: the answer to <paramref name="phrase1"/>. Without the key no answer
        /// can be made: <paramref name="phrase2"/> is empty and the result false.
        /// </summary>
        public bool InitPass2(string phrase1, out string phrase2)
        {
            ThrowIfDisposed();
            phrase2 = string.Empty;
            return false;
        }

        /// <summary>
        /// Checks the program's answer to the challenge. Without the key no answer is accepted.
        /// </summary>
        public bool Authenticate(string phrase2)
        {
            ThrowIfDisposed();
            return false;
        }

        public void Dispose()
        {
            disposed = true;
        }

        private void ThrowIfDisposed()
        {
            if (disposed)
            {
                throw new ObjectDisposedException(GetType().Name);
            }
        }
    }
}
