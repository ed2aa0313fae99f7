/*
 * Opens a file while holding a shared lock object, so threads calling Open take turns, and retries
 * a file that cannot yet be opened. Open waits up to 5 seconds for the lock and returns null if it
 * cannot get it. Otherwise it makes up to 20 attempts with a 100 ms pause after each failure,
 * about 2 seconds in all, while still holding the lock, and returns the first stream that opens or
 * null.
 */
using System;
using System.IO;
using System.Threading;

namespace NORRIRA.DspFreeController
{
    // class for multithread secure file open
    internal sealed class SecureFile
    {
        private SecureFile() { }

        internal static FileStream Open(string fileName, FileMode mode, FileAccess access)
        {
            if (Monitor.TryEnter(DspFreeCommon.LockSecureFileOpen, 5000))
            {
                FileStream TransientReadStream = null;
                int RetryAccess;

                try
                {
                    // try to read back recorded wav file
                    RetryAccess = 20;
                    // RetryAccess-- tests the old value and then decrements it, so the body runs
                    // at most 20 times; the loop stops as soon as a stream is returned.
                    while ((RetryAccess--) > 0 && TransientReadStream == null)
                    {
                        if ((TransientReadStream = TryOpen(fileName, mode, access)) == null)
                        {
                            Thread.Sleep(100);
                        }
                    }
                }
                finally
                {
                    // Ensure that the lock is released.
                    Monitor.Exit(DspFreeCommon.LockSecureFileOpen);
                }

                return TransientReadStream;
            }

            return null;
        }

        /// <summary>
        /// Any exception from File.Open, whether an I/O or any other error, becomes null so that
        /// Open can retry.
        /// </summary>
        private static FileStream TryOpen(string fileName, FileMode mode, FileAccess access)
        {
            FileStream fs = null;

            // thread safe open
            try
            {
                fs = File.Open(fileName, mode, access);
            }
            catch (IOException)
            {
                fs = null;
            }
            catch (Exception)
            {
                fs = null;
            }

            return fs;
        }
    }
}
